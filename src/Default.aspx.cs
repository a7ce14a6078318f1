/*
 * Fills a sign-up page's year and month drop-down lists on the first request, points the calendar
 * at the month both lists select, and runs a fixed INSERT, showing the result in LabelError. The
 * list handlers depend on the order Page_Load builds, since they turn selected positions back into
 * a year and month by arithmetic.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace WebApplication2
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Items are added only on the first request; on postbacks the lists keep their items
            // through view state, so adding them again would duplicate every entry.
            if (!IsPostBack)
            {
                 // Years 1950 to 2009 inclusive give 60 entries, so index 0 is 1950 and index 59
                 // is 2009.
                 for (int i = 1950; i <= 2009; i++)
                        {
                            DropDownListAno.Items.Add(i.ToString());
                        }

                        DropDownListMes.Items.Add("Janeiro");
                        DropDownListMes.Items.Add("Fevereiro");
                        DropDownListMes.Items.Add("Marco");
                        DropDownListMes.Items.Add("Abril");
                        DropDownListMes.Items.Add("Maio");
                        DropDownListMes.Items.Add("Junho");
                        DropDownListMes.Items.Add("Julho");
                        DropDownListMes.Items.Add("Agosto");
                        DropDownListMes.Items.Add("Setembro");
                        DropDownListMes.Items.Add("Outubro");
                        DropDownListMes.Items.Add("Novembro");
                        DropDownListMes.Items.Add("Dezembro");
            }
        }

        protected void DropDownListAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This undoes the list order from Page_Load: year index 9 gives 1959 and month index 2
            // gives month 3, and day 1 makes the date valid in every month.
            int ano = DropDownListAno.SelectedIndex + 1950;
            int mes = DropDownListMes.SelectedIndex + 1;

            Calendario.VisibleDate = new DateTime(ano, mes, 1);
        }
        protected void DropDownListMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ano = DropDownListAno.SelectedIndex + 1950;
            int mes = DropDownListMes.SelectedIndex + 1;

            Calendario.VisibleDate = new DateTime(ano, mes, 1);
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            LabelError.Text = "Apertou Botao";
           // The connection string comes from the configuration entry named ConnectionString; a
           // missing entry throws here, before the try block, so the catch below does not handle
           // it.
           using (SqlConnection Sql_Conexao = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString))
            {
                SqlCommand Sql_Insert = new SqlCommand();

                try
                {
                    
                    Sql_Insert.Connection = Sql_Conexao;
                    Sql_Insert.CommandText = "INSERT INTO usuario VALUES ('xxx','xxxx','x@x','x','x/x/x',1)";
                                      
                    Sql_Conexao.Open();
                    Sql_Insert.ExecuteNonQuery();

                    LabelError.Text = "Inseriu PORRA !!";
                  

                }
                catch (Exception erro)
                {
                    // Any failure from opening or executing replaces the label text with the
                    // exception message.
                    LabelError.Text = "Ocorreu algum erro ao se conectar com banco: " + erro.Message;
                }
                finally
                {
                    if (Sql_Conexao.State == System.Data.ConnectionState.Open)
                    {
                        Sql_Conexao.Close();
                    }
                }
            }

        }
    }
}

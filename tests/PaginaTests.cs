/*
 * Drives the running registration page over HTTP and checks its database through SQLite. Abrir
 * fetches the page, and Postar sends a postback carrying that page's __VIEWSTATE. Itens, MostraMes
 * and Mensagem read the lists, the calendar and the error label out of the returned HTML. Executar
 * and Linhas query or change the same usuario.db file the page writes to, so the database tests
 * depend on that file's path and table name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Mono.Data.Sqlite;
using NUnit.Framework;

namespace WebApplication2.Tests
{
    /// <summary>
    /// A pagina de cadastro servida pelo start.sh, usada por HTTP como o navegador a usa.
    /// </summary>
    public class PaginaTests
    {
        const string Endereco = "http://127.0.0.1:8080/Default.aspx";

        static string Abrir()
        {
            using (WebClient web = new WebClient())
                return web.DownloadString(Endereco);
        }

        // Envia o formulario como o navegador: o __VIEWSTATE da pagina aberta e os campos dados, em pares.
        static string Postar(string pagina, params string[] campos)
        {
            NameValueCollection formulario = new NameValueCollection();
            // Only the view state is copied from the page; any other field the form holds is sent
            // only if a test passes it explicitly.
            formulario["__VIEWSTATE"] = Regex.Match(pagina, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
            // Fields come as name/value pairs, so an odd count throws when reading campos[i + 1].
            for (int i = 0; i < campos.Length; i += 2)
                formulario[campos[i]] = campos[i + 1];
            using (WebClient web = new WebClient())
                return Encoding.UTF8.GetString(web.UploadValues(Endereco, formulario));
        }

        static List<string> Itens(string pagina, string lista)
        {
            // The lazy match with Singleline takes only the named select, even across line breaks.
            // Option texts are returned as written, without decoding HTML entities.
            string select = Regex.Match(pagina, "<select name=\"" + lista + "\".*?</select>", RegexOptions.Singleline).Value;
            return Regex.Matches(select, "<option[^>]*>([^<]*)</option>").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
        }

        // O dia 15 so aparece no calendario do seu proprio mes; o link de um dia leva os dias desde 1/1/2000.
        static bool MostraMes(string pagina, int ano, int mes)
        {
            // For January 1980 this is 1980-01-15 minus 2000-01-01, giving -7291, so the page must
            // contain __doPostBack('Calendario','-7291').
            int dias = (new DateTime(ano, mes, 15) - new DateTime(2000, 1, 1)).Days;
            return pagina.Contains("__doPostBack('Calendario','" + dias + "')");
        }

        static string Mensagem(string pagina)
        {
            return HttpUtility.HtmlDecode(Regex.Match(pagina, "<span id=\"LabelError\">(.*?)</span>", RegexOptions.Singleline).Groups[1].Value);
        }

        [Test]
        public void ListasDeAnoEMesSoSaoPreenchidasNaPrimeiraVez()
        {
            // Expects exactly the sixty years 1950 through 2009, in order.
            string[] anos = Enumerable.Range(1950, 60).Select(a => a.ToString()).ToArray();
            string[] meses = { "Janeiro", "Fevereiro", "Marco", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };

            string pagina = Abrir();
            foreach (string controle in new[] { "form1", "Label1", "TextBoxNome", "TextBoxSobreNome", "Label2", "TextBoxEmail", "Label3", "TextBoxLogin", "Label4",
                "TextBoxSenha", "Label8", "FileUpload", "LabelError", "Label5", "RadioButtonM", "RadioButtonF", "Label6", "DropDownListAno", "Label7",
                "DropDownListMes", "Calendario", "Cadastrar" })
                StringAssert.Contains("id=\"" + controle + "\"", pagina);
            CollectionAssert.AreEqual(anos, Itens(pagina, "DropDownListAno"));
            CollectionAssert.AreEqual(meses, Itens(pagina, "DropDownListMes"));

            // Naming DropDownListAno in __EVENTTARGET makes this a postback from the year list.
            // Equal lists afterwards show that the items were not added a second time.
            pagina = Postar(pagina, "__EVENTTARGET", "DropDownListAno", "DropDownListAno", "1951", "DropDownListMes", "Janeiro");
            CollectionAssert.AreEqual(anos, Itens(pagina, "DropDownListAno"));
            CollectionAssert.AreEqual(meses, Itens(pagina, "DropDownListMes"));
        }

        [Test]
        public void AnoEMesEscolhidosMovemOCalendario()
        {
            string pagina = Postar(Abrir(), "__EVENTTARGET", "DropDownListAno", "DropDownListAno", "1980", "DropDownListMes", "Janeiro");
            Assert.IsTrue(MostraMes(pagina, 1980, 1), "janeiro de 1980");

            pagina = Postar(pagina, "__EVENTTARGET", "DropDownListMes", "DropDownListAno", "1980", "DropDownListMes", "Marco");
            Assert.IsTrue(MostraMes(pagina, 1980, 3), "marco de 1980");
            Assert.IsFalse(MostraMes(pagina, 1980, 1));
        }

        /// <summary>
        /// Walks two folders up from the test output folder to reach the application's database
        /// file.
        /// </summary>
        static readonly string Banco = Path.Combine(TestContext.CurrentContext.TestDirectory, "..", "..", "src", "App_Data", "usuario.db");

        // Roda um comando no arquivo SQLite do substituto e devolve o primeiro valor do resultado.
        static object Executar(string sql)
        {
            using (SqliteConnection conexao = new SqliteConnection("Data Source=" + Banco))
            {
                conexao.Open();
                // ExecuteScalar gives the first column of the first row. A statement such as ALTER
                // TABLE returns nothing useful here.
                return new SqliteCommand(sql, conexao).ExecuteScalar();
            }
        }

        static long Linhas()
        {
            // Counts rows matching one fixed set of values. The insert test expects each empty
            // submit of the form to add exactly one such row.
            return (long)Executar("SELECT COUNT(*) FROM usuario WHERE nome = 'xxx' AND sobrenome = 'xxxx' AND email = 'x@x'"
                + " AND login = 'x' AND nascimento = 'x/x/x' AND sexo = 1");
        }

        [Test]
        public void CadastrarInsereUmaLinhaACadaVez()
        {
            long antes = Linhas();
            string pagina = Abrir();
            // Both posts reuse the view state of the first page, so each one is a separate first
            // submit rather than a chain of postbacks.
            Assert.AreEqual("Inseriu PORRA !!", Mensagem(Postar(pagina, "Cadastrar", "Cadastrar")));
            Assert.AreEqual("Inseriu PORRA !!", Mensagem(Postar(pagina, "Cadastrar", "Cadastrar")));
            Assert.AreEqual(antes + 2, Linhas());
        }

        [Test]
        public void CadastrarSemATabelaMostraOErro()
        {
            // Renaming the table makes the page's insert fail without deleting any rows.
            Executar("ALTER TABLE usuario RENAME TO usuario_fora");
            try
            {
                string mensagem = Mensagem(Postar(Abrir(), "Cadastrar", "Cadastrar"));
                StringAssert.StartsWith("Ocorreu algum erro ao se conectar com banco: ", mensagem);
                // The detail after the fixed prefix must name the table, which shows that the
                // database's own error text is passed through.
                StringAssert.Contains("usuario", mensagem.Substring("Ocorreu algum erro ao se conectar com banco: ".Length));
            }
            finally
            {
                // Runs even when an assertion fails, so later tests still find the usuario table.
                Executar("ALTER TABLE usuario_fora RENAME TO usuario");
            }
        }
    }
}

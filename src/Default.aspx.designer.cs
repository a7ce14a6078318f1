namespace WebApplication2 {
    
    
    public partial class _Default {
        
        /// <summary>
        /// Controle form1.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// Controle Label1.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label1;
        
        /// <summary>
        /// Controle TextBoxNome.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox TextBoxNome;
        
        /// <summary>
        /// Controle TextBoxSobreNome.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox TextBoxSobreNome;
        
        /// <summary>
        /// Controle Label2.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label2;
        
        /// <summary>
        /// Controle TextBoxEmail.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox TextBoxEmail;
        
        /// <summary>
        /// Controle Label3.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label3;
        
        /// <summary>
        /// Controle TextBoxLogin.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox TextBoxLogin;
        
        /// <summary>
        /// Controle Label4.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label4;
        
        /// <summary>
        /// Controle TextBoxSenha.
        /// </summary>
        protected global::System.Web.UI.WebControls.TextBox TextBoxSenha;
        
        /// <summary>
        /// Controle Label8.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label8;
        
        /// <summary>
        /// Controle FileUpload.
        /// </summary>
        protected global::System.Web.UI.WebControls.FileUpload FileUpload;
        
        /// <summary>
        /// Controle LabelError.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label LabelError;
        
        /// <summary>
        /// Controle Label5.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label5;
        
        /// <summary>
        /// Controle RadioButtonM.
        /// </summary>
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonM;
        
        /// <summary>
        /// Controle RadioButtonF.
        /// </summary>
        protected global::System.Web.UI.WebControls.RadioButton RadioButtonF;
        
        /// <summary>
        /// Controle Label6.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label6;
        
        /// <summary>
        /// Controle DropDownListAno.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList DropDownListAno;
        
        /// <summary>
        /// Controle Label7.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label7;
        
        /// <summary>
        /// Controle DropDownListMes.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList DropDownListMes;
        
        /// <summary>
        /// Controle Calendario.
        /// </summary>
        protected global::System.Web.UI.WebControls.Calendar Calendario;
        
        /// <summary>
        /// Controle Cadastrar.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button Cadastrar;
    }
}

/*
 * Maps the err query-string code to one of a fixed set of Czech messages, so only those strings
 * ever reach lblError. Login.aspx.cs redirects here with err=auth_error.
 */
namespace localhost
{
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    public class ScriptInjectionBetter : System.Web.UI.Page
    {
        protected Label lblError;

        public ScriptInjectionBetter()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // A missing parameter becomes an empty string. Upper-casing and trimming make the
            // match ignore case and surrounding spaces, so " auth_error " becomes AUTH_ERROR. Any
            // other value, including an empty one, falls through to the unknown-error text.
            string error = (Request.QueryString["err"] ?? "").ToUpper().Trim();

            if (error == "SOME_ERROR")
                lblError.Text = "Nějaká chyba";
            else if (error == "OTHER_ERROR")
                lblError.Text = "Jiná chyba";
            else if (error == "AUTH_ERROR")
                lblError.Text = "Bylo zadáno chybné uživatelské jméno nebo heslo.";
            else
                lblError.Text = "Neznámá chyba";
        }

        private void Page_Init(object sender, System.EventArgs e)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
        }
    }
}

/*
 * Lets a user type a string and see its hash in the same form the user file stores passwords.
 * InitializeComponent runs during Init and wires cmdOK. When cmdOK is clicked, txtString is hashed
 * with the algorithm selected in optAlg. The result is written into lblResult, and the input panel
 * is hidden.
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

    public class HashPassword : System.Web.UI.Page
    {
        protected RequiredFieldValidator RequiredFieldValidator1;

        public HashPassword()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            // The selected item's value is passed as the algorithm name to
            // HashPasswordForStoringInConfigFile, which returns a hex string. The label renders
            // its text as HTML, so the paragraph, code and link tags take effect, and the link
            // reloads this page to hash another value.
            lblResult.Text = "<p>Výsledný hash je: <code>" + System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(txtString.Text, optAlg.SelectedItem.Value) + "</code></p>"
                + "<p><b><a href=\"HashPassword.aspx\">Další heslo</a></b></p>";

            pnlForm.Visible = false;
        }

        #region Web Form Designer generated code
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);

        }

        private void Page_Init(object sender, System.EventArgs e)
        {
            InitializeComponent();
        }
        #endregion

        protected Button cmdLogin;
        protected TextBox txtString;
        protected Panel pnlForm;
        protected Button cmdOK;
        protected RadioButtonList optAlg;
        protected Label lblResult;
    }
}

/*
 * Forms-authentication login page that checks users against the same XML user file that
 * Global.asax.cs reads for roles. On a first request, Page_Load either signs the user out when
 * logout=1 is in the query string or picks a prompt based on whether the user is already
 * authenticated. cmdLogin_Click normalises the input, hashes the password with MD5 and looks for a
 * user node that matches both the login and the hash. A match issues the authentication cookie and
 * goes back to the requested page; a miss redirects to the error page with err=auth_error.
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

    public class Login : System.Web.UI.Page
    {
        public Login()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        private void Page_Init(object sender, System.EventArgs e)
        {
            InitializeComponent();
        }

        protected RequiredFieldValidator RequiredFieldValidator1;
        protected RequiredFieldValidator RequiredFieldValidator2;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
            if (this.Page.IsPostBack == false)
            {
                // Checked first because SignOut only clears the cookie for later requests; on this
                // request IsAuthenticated is still true, and the else branch would show the wrong
                // message.
                if (Request.QueryString["logout"] == "1")
                {
                    // User clicked "logout"
                    // Clear authentication cookie
                    System.Web.Security.FormsAuthentication.SignOut();

                    lblMessage.Text = "Byli jste úspěšně odhlášeni. Pokud chcete, můžete se nyní znovu přihlásit:";
                }
                else
                {
                    if (Request.IsAuthenticated == true)
                    {
                        // User redirected from a page, which required authentication
                        // and user doesn't have privilages to view the page

                        // User wants to authenticate as another user,
                        // because doesnt have privilages to view the page
                        lblMessage.Text = "Pro přístup k požadované části aplikace nemáte dostatečnou autorizaci. Pokud chcete, můžete se nyní přihlásit pod jiným uživatelským účtem:";
                    }
                    else
                    {
                        // User enters this page normally
                        lblMessage.Text = "Nejste přihlášen do systému. Prosím zadejte své uživatelské jméno a heslo:";
                    }
                }
            }
        }
        #region Web Form Designer generated code
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.cmdLogin.Click += new System.EventHandler(cmdLogin_Click);

        }
        #endregion

        private void cmdLogin_Click(object sender, System.EventArgs e)
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();

            // Logins are lowercased and trimmed before the lookup, so stored login attributes must
            // be lowercase to match; for example, " Admin " becomes "admin".
            txtLogin.Text = txtLogin.Text.ToLower().Trim();
            txtHeslo.Text = txtHeslo.Text.Trim();

            xmlDoc.Load(Server.MapPath("/_xml/users.config"));

            // Because of short-circuiting, the XPath query is never evaluated for a login that
            // contains an apostrophe. The password is compared as its MD5 hash, the same form
            // HashPassword.aspx produces when md5 is selected.
            if (txtLogin.Text.IndexOf('\'') >= 0 || xmlDoc.SelectSingleNode(
                    "/root/user[@login='" + txtLogin.Text + "' and @password='" + System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(txtHeslo.Text, "md5") + "']"
                ) == null)
            {
                // User zadal neexistující login/heslo
                Response.Redirect("/ScriptInjection/ScriptInjectionBetter.aspx?err=auth_error");
            }
            else
            {
                // Login/heslo jsou správné
                System.Web.Security.FormsAuthentication.RedirectFromLoginPage(txtLogin.Text, false);
            }
        }

        protected TextBox txtLogin;
        protected TextBox txtHeslo;
        protected Label lblMessage;
        protected RegularExpressionValidator RegularExpressionValidator1;
        protected ValidationSummary ValidationSummary1;
        protected Button cmdLogin;
        protected RegularExpressionValidator RegularExpressionValidator2;
    }
}

/*
 * User control that shows the current request's user name and whether the principal belongs to the
 * users and administrators roles, displaying ano or ne for each.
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

    public abstract class LoginInfo : System.Web.UI.UserControl
    {
        public LoginInfo()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        private void Page_Init(object sender, System.EventArgs e)
        {
            InitializeComponent();
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // The role checks depend on the principal that Global.Application_AuthenticateRequest
            // builds. If that handler skipped the user or found no role nodes, both labels show
            // ne.
            lblUserName.Text = HttpContext.Current.User.Identity.Name;
            lblMemberUsers.Text = HttpContext.Current.User.IsInRole("users") ? "ano" : "ne";
            lblMemberAdministrators.Text = HttpContext.Current.User.IsInRole("administrators") ? "ano" : "ne";
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
        }

        protected Label lblUserName;
        protected Label lblMemberUsers;
        protected Label lblMemberAdministrators;

        
    }
}

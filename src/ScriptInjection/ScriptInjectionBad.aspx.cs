/*
 * Page that copies the err query-string value into lblError exactly as received, with no encoding
 * or mapping.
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

    public class ScriptInjectionBad : System.Web.UI.Page
    {
        protected Label Label1;
        protected Label lblError;

        public ScriptInjectionBad()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Label text is written to the response verbatim, so markup in err, such as a <b> tag,
            // becomes part of the page HTML. When err is missing, the label is empty.
            lblError.Text = Request.QueryString["err"];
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

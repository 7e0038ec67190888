/*
 * Code-behind for a page with no logic of its own: the constructor subscribes Page_Init and
 * Page_Load, Page_Init calls the empty InitializeComponent, and Page_Load does nothing. Everything
 * the page shows therefore comes from its markup, and any new handler wiring belongs in
 * InitializeComponent.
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

	/// <summary>
	///		Summary description for _Default.
	/// </summary>
	public class _Default : System.Web.UI.Page
	{
		public _Default()
		{
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
		}
	
		private void Page_Load(object sender, System.EventArgs e)
		{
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

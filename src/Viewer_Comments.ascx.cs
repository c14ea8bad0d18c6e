namespace Welririx.AssetManagement.Street
{
	using System;
	using Welririx.UI.Web.Controls;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using System.Web.UI;
	using System.Web;
	using System.Web.SessionState;

    /// <summary>
    /// Comments view that wraps a single HTML comments control.
    /// </summary>
    public class BRViewer_Comments : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;

		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The Load handler is wired before base init.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

namespace Welririx.AssetManagement.Street {
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;

	/// <summary>
	/// Code-behind for the lookup control loaded by LGHTLookupServiceInspApplet.PageUrl; the search
	/// fields and grid are declared here so the applet can reach them.
	/// </summary>
	public class LGHTLookupServiceInsp : System.Web.UI.UserControl {
		/// <summary>
		/// Field names must match the control IDs in the .ascx markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

		private void Page_Load(object sender, System.EventArgs e) {
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The same designer order applies: attach handlers first, then call base.OnInit.
		/// </summary>
		override protected void OnInit(System.EventArgs e) {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

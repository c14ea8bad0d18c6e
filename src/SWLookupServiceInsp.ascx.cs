using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.SmartIDs;
using Welririx.Common;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Code-behind for the sidewalk inspection lookup control. The protected fields are bound by
	/// name to server controls in the matching markup, so renaming one without the markup leaves it
	/// null at run time.
	/// </summary>
	public class SWLookupServiceInsp : System.Web.UI.UserControl {
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
	
		/// <summary>
		/// No page-level logic runs here; the owning applet drives search and display.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e) {
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit so the Load handler is attached before
			// the base initialization continues.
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

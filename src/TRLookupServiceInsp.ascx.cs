using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Applet;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.AssetCommon;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for TRLookupServiceInsp.
	/// </summary>
	public class TRLookupServiceInsp : System.Web.UI.UserControl
	{
		/// <summary>
		/// Field names must match the control IDs in the user control markup, or ASP.NET leaves
		/// them null.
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

		/// <summary>
		/// Left empty; the lookup applet drives the search and grid, not this control.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit so the Load handler is wired before the
			// page life cycle reaches Load.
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
	}
}

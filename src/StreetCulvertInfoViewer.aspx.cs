/*
 * Code-behind for the culvert info viewer page. It fixes the page ID and exposes the controls
 * StreetCulvertInfoViewerApplet relies on: the TPViewer tab pane it finds by ID, and EBCulvertID,
 * where duplicate-ID messages are shown.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.Street 
{
	public class StreetCulvertInfoViewer : InfoViewerPage
	{
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox EBCulvertID;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// The ID is assigned here, before base.OnInit runs, so the base page already sees it
		/// during its own initialisation.
		/// </summary>
		private void InitializeComponent()
		{
			this.ID = "StreetCulvertInfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);
		}
	} 
}

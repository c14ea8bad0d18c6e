using System;
using Welririx.Common;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Viewer page for an existing tree; TPViewer is looked up by this ID in the applet's
	/// InitialLoad, so it must not be renamed.
	/// </summary>
	public class StreetTreeInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
	{
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
	
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.ID = "StreetTreeInfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

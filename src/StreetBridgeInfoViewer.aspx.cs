namespace Welririx.AssetManagement.Street
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.AssetManagement;
	using Welririx.Utility;
    using Welririx.Core.Email;
	using Welririx.UI.Web.Controls;
	using Welririx.Property;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using System.Web.UI;
	using System.Web;
	using System.Web.SessionState;

	/// <summary>
	/// Read-only info viewer page for one bridge. Its tabs are built from the viewer controls.
	/// </summary>
	public class StreetBridgeInfoViewer : InfoViewerPage
	{
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;

		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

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
            HeaderTitle = ServerApplication.Strings.LoadLocalString("StreetBridgeInfoViewer_TabTitle", ServerApplication.NewComponent("Welririx.AssetManagement.Street.Bridge", CurrentUser));
		}
		#endregion
	}
}

using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Workflow;
using Welririx.Core.Logging;
using Welririx.Core.Security;
using Welririx.Core.Search;
using Welririx.Security.Authentication;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Page that shows a sidewalk in tabs; its ID must match the viewer ID the applet uses.
	/// </summary>
	public class StreetSidewalkInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
	{
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox EBSidewalkID;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		/// <summary>
		/// The applet finds TPViewer by this ID in order to load the tab contents.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Runs InitializeComponent before the base init so the page ID and the Load handler are
		/// set first.
		/// </summary>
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
			this.ID="StreetSidewalkInfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

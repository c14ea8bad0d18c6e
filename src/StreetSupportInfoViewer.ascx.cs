using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Controls.DataBinding;
using Welririx.Core;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for StreetSupportInfoViewer.
	/// </summary>
	public class StreetSupportInfoViewer : InfoViewerPage
	{
		/// <summary>
		/// Code-behind for the support info viewer. The applet looks up TPViewer by this ID and
		/// EBUnitID receives its validation messages.
		/// </summary>
		protected EditBox EBAssetDescription;
		protected EditBox EBUnitID;
		protected GroupBox GroupBox1;
		protected Welririx.Property.AddressControl uccAddress;
		protected UCCBindOverride uccBindOverride1;
		protected TabPane TPViewer;
		protected NavigationBar NavigationBar1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit, so the Load handler is attached.
		/// </summary>
		protected override void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}

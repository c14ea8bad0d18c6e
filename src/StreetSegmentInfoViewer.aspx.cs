/*
 * Code-behind for the page that shows a street segment's details: it declares the page's controls
 * and registers an empty Load handler during initialization.
 */
using System;
using System.ComponentModel;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Property;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Property;


namespace Welririx.AssetManagement.Street
{
	public class StreetSegmentInfoViewer :  Welririx.UI.Web.Controls.InfoViewerPage
	{
		/// <summary>
		/// Protected fields are assigned by ASP.NET from the markup controls with matching IDs.
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBHighAddress;
		protected Welririx.UI.Web.Controls.EditBox EBLowAddress;
		protected Welririx.UI.Web.Controls.EditBox EBSegmentID;
		protected Welririx.UI.Web.Controls.EditBox EBToAddress;
		protected Welririx.UI.Web.Controls.EditBox EBFromStreet;
		protected Welririx.UI.Web.Controls.EditBox EBStreetID;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.EditBox ebFromDesc;
		protected Welririx.UI.Web.Controls.EditBox ebToDesc;
		protected Welririx.UI.Web.Controls.EditBox ebIDDesc;
		protected Welririx.Property.AddressControl uccAddress;
	
		/// <summary>
		/// Wired to Load in InitializeComponent; it does nothing.
		/// </summary>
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
			// The Load handler is registered before the base initialization runs.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.ID = "StreetSegmentInfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}

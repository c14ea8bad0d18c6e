/*
 * Code-behind for the page that StreetSidewalkApplet.CreatePageURL names. It only declares the
 * page's controls and wires an empty Page_Load.
 */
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
using Welririx.AssetManagement.Design;

namespace Welririx.AssetManagement.Street
{
	public class CreateStreetSidewalkAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// ASP.NET assigns each protected field from the markup control with the same ID, so
		/// renaming a field needs the same change in the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.EditBox EBStreetID;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		/// <summary>
		/// StreetSidewalkApplet.OnNextFromCreateAsset attaches its duplicate-ID message to the
		/// control ID "EBUnitID", so this ID must stay as it is.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit, so the Load handler is attached before
			// the later page events fire.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

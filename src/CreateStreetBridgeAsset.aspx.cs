/*
 * Code-behind for the page where a new bridge asset is first described. It declares the controls
 * for unit ID, description, address, area, sub-area, district, location, map number, parcel and X,
 * Y and Z coordinates, and hooks an empty Page_Load. StreetBridgeApplet sets its CreatePageURL to
 * this page. When the entered ID is already taken, that applet attaches its message to the control
 * named EBUnitID declared here.
 */
namespace Welririx.AssetManagement.Street
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.AssetManagement;
	using Welririx.Utility;
	using Welririx.UI.Web.Controls;
	using Welririx.Property;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using System.Web.UI;
	using System.Web;
	using System.Web.SessionState;

	public class CreateStreetBridgeAsset : Welririx.UI.Web.Controls.Page
	{
		protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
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
		/// <summary>
		/// Keep this name as EBUnitID, since StreetBridgeApplet.OnNextFromCreateAsset targets that
		/// string for its duplicate-ID message.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit, so the Load handler is attached before the
		/// page's Init is raised.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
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
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

/*
 * Declares the controls of a street light asset creation form as protected fields: unit ID,
 * description, position, area, sub-area, district, location, map number, parcel, X/Y/Z
 * coordinates, an address control and two navigation bars. ASP.NET binds each field to the markup
 * control with the same ID. The class has no logic of its own, and Page_Load is empty.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class CreateStreetLightAsset : Welririx.UI.Web.Controls.Page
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
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.EditBox EBPosition;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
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
			// InitializeComponent runs first, so the Load handler is attached before the base page
			// initializes. The Load event itself fires later in the page lifecycle.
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

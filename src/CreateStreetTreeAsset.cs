/*
 * Code-behind for the page that collects a new street tree's unit ID, description, address, area,
 * district, map, parcel and coordinate fields; StreetTreeApplet's CreatePageURL points to this
 * page in the Tree folder. The class holds no logic: OnInit attaches an empty Page_Load, then lets
 * the base page initialise.
 */
using System;
using Welririx.Common;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.Street
{
	public class CreateStreetTreeAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// ASP.NET fills each protected field from the markup control with the same ID, so renaming
		/// either side alone leaves the field null.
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
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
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
			// The designer wiring runs before the base call so that the Load handler is already
			// attached when the lifecycle raises Load.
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

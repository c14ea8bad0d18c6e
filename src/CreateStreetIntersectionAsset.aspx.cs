/*
 * Code-behind for a create-asset page with fields for unit ID, description, address, area,
 * sub-area, district, location, map number, parcel and X/Y/Z coordinates. Beyond wiring the Load
 * event it adds no behaviour, so any logic comes from the Welririx Page base class.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.Street {
	public class CreateStreetIntersectionAsset : Welririx.UI.Web.Controls.Page {
	
		/// <summary>
		/// ASP.NET fills each protected field with the server control of the same ID, so renaming a
		/// field without renaming its control leaves the field null.
		/// </summary>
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
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		#region Page and Page Element Methods 
		private void Page_Load(object sender, System.EventArgs e) 
		{
		
		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit, so Page_Load is already subscribed when the
		/// Load event fires for this request.
		/// </summary>
		protected override void OnInit(EventArgs e) 
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent() 
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

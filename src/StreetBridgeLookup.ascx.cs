/*
 * Code-behind for the street bridge search control. It declares the search criteria boxes, the
 * result grid with its layout and map coordinator controls, and attaches a Load handler. No search
 * logic lives in this class.
 */
namespace Welririx.AssetManagement.Street
{
	using Welririx.Core;
	using Welririx.UI.Web.Controls;
	
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI.WebControls;

	/// <summary>
	///		Summary description for StreetBridgeLookup.
	/// </summary>
	public abstract class  StreetBridgeLookup : System.Web.UI.UserControl
	{
		/// <summary>
		/// Search criteria fields. ASP.NET fills each protected field from the markup control with
		/// the same ID, so a field name and its markup ID must stay in step.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBBridgeID;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBServiceType;
		protected Welririx.UI.Web.Controls.EditBox EBFunctionalClassOver;
		protected Welririx.UI.Web.Controls.EditBox EBFunctionalClassUnder;
		protected Welririx.UI.Web.Controls.EditBox EBSpecialInstructions;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn12;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		/// <summary>
		/// Result grid of the search, declared next to the layout and map coordinator controls
		/// placed alongside it.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		/// <summary>
		/// Roadway criteria, where the from and to values are each paired with their own Uom
		/// drop-down.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebRoadwayID;
		protected Welririx.UI.Web.Controls.EditBox ebRWFrom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbFromUom;
		protected Welririx.UI.Web.Controls.EditBox ebRWTo;
		protected Welririx.UI.Web.Controls.DropDownBox ddbToUom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		private void Page_Load(object sender, System.EventArgs e)
		{

		}
		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs during Init so the Load handler is attached before the Load
		/// phase raises it. base.OnInit then raises Init for other subscribers.
		/// </summary>
		override protected void OnInit(EventArgs e)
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
		#endregion
	}
}

/*
 * Code-behind for the street culvert lookup user control. It declares the search fields, the
 * result grid, the grid-map coordinator and a status drop-down, and adds no logic beyond wiring
 * the Load event.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street 
{
	/// <summary>
	/// Marked abstract, so it can never be instantiated directly; ASP.NET builds the control
	/// through a derived class when a user control inherits this one.
	/// </summary>
	public  abstract class StreetCulvertLookup : System.Web.UI.UserControl
	{

		#region method fields
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.EditBox EBStreetID;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.GroupBox GBCulvertLookup;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		/// <summary>
		/// A roadway ID with from and to values, each paired with its own drop-down: ddbFromUom for
		/// the from value and ddbToUom for the to value.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebRoadwayID;
		protected Welririx.UI.Web.Controls.EditBox ebRWFrom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbFromUom;
		protected Welririx.UI.Web.Controls.EditBox ebRWTo;
		protected Welririx.UI.Web.Controls.DropDownBox ddbToUom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		#endregion

		#region Page and Page Element Methods

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit, so the Load handler is attached for this
		/// request.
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

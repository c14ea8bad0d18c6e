/*
 * Abstract code-behind for a landscape lookup user control. Its fields hold the search criteria:
 * ID, type, area, district, sub-area, map number, location, description, special instructions,
 * status, and a roadway ID with from and to values. The control also has a search grid with its
 * layout and a grid-map coordinator. Being abstract, it is derived from by the class ASP.NET
 * generates from the .ascx, which binds the fields by control ID. No logic runs here.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street
{
	public abstract class StreetLandscapeLookup : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBAppID;
		protected Welririx.UI.Web.Controls.EditBox EBAppType;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSpecialInstructions;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		/// <summary>
		/// The roadway from and to values each pair with their own unit drop-down, ddbFromUom and
		/// ddbToUom.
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
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Runs after the Load handler is wired.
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

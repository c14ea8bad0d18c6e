/*
 * Abstract code-behind for the street tree search control that LookupStreetTree's InitView loads.
 * It declares criteria boxes for tree ID, botanical name, type, trim activity, description, area,
 * district, location, map number, ownership, roadway range and status. It also declares a search
 * range, a results grid with ten columns and a grid-map coordinator. It holds no logic: OnInit
 * attaches an empty Page_Load before the base control initialises.
 */
using System;
using Welririx.Common;
using Welririx.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Because the class is abstract, only the class that the page parser generates from the
	/// control markup is ever created.
	/// </summary>
	public abstract class StreetTreeLookup : System.Web.UI.UserControl
	{
		#region Declared controls

		protected Welririx.UI.Web.Controls.EditBox EBTreeID;
		protected Welririx.UI.Web.Controls.EditBox EBBotanicalName;
		protected Welririx.UI.Web.Controls.EditBox EBTrimActivity;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.EditBox EBTreeType;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		/// <summary>
		/// The columns have numbered names only, so each one is tied to its grid column by its
		/// markup ID; renaming a field must be matched in the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gridColumn1;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn2;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn3;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn4;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn5;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn6;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn7;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn8;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn9;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn10;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		/// <summary>
		/// The roadway from and to values each have their own unit-of-measure drop-down.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebRoadwayID;
		protected Welririx.UI.Web.Controls.EditBox ebRWFrom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbFromUom;
		protected Welririx.UI.Web.Controls.EditBox ebRWTo;
		protected Welririx.UI.Web.Controls.DropDownBox ddbToUom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.GroupBox GBStreetTreeLookup;

	
		
		#endregion Declared controls


		#region Web Form Designer generated code
		private void Page_Load(object sender, System.EventArgs e) 
		{
		}
		
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			// The designer wiring runs before the base call so that the Load handler is already
			// attached when Load is raised.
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

/*
 * Code-behind for the street sign lookup user control, which LookupStreetSign.InitView loads from
 * the "/Sign/StreetSignLookup.ascx" path. The class is abstract; ASP.NET builds the concrete
 * control from the markup and fills these protected fields from controls with matching IDs. The
 * fields cover the search criteria, the results grid, its map coordinator and the search layout.
 * Page_Load is wired in OnInit but does nothing, so all search handling lives in LookupStreetSign.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Controls.DataBinding;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Validation;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Logging;
using Welririx.Logging.Audit;
using Welririx.Messaging;
using Welririx.Search;
using Welririx.IDGeneration;
using DBXOperative = Welririx.Core.Data.IDOperative;
using DBXComparisonOperator = Welririx.Core.Data.ComparisonOperator;
using DBXJoinOperator = Welririx.Core.Data.JoinOperator;
using DBXLockMode = Welririx.Core.Data.LockMode;
using DBXIDOperativeByCommonID = Welririx.Core.Data.IDOperativeByCommonID;
using DBXDataConnectionProvider = Welririx.Core.Data.IDataConnectionProviderBase;
using DBXFormatProvider = Welririx.Core.Data.IFormatProvider;
using DBXLogFormatProvider = Welririx.Core.Data.ILogFormatProvider;
using DBXDBOperativeCollection = Welririx.Core.Data.DBOperativeCollection;
using DBXDBCaseStatementCollection = Welririx.Core.Data.DBCaseStatementCollection;
using DBXDBFunctionCollection = Welririx.Core.Data.DBFunctionCollection;
using DBXDBQueryableOperativeCollection = Welririx.Core.Data.DBQueryableOperativeCollection;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for StreetSign_Lookup.
	/// </summary>
	public abstract class StreetSignLookup : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each field name must equal a control ID in the markup, or the field stays null. The
		/// street segment boxes read by LookupStreetSign are found by ID search, so they have no
		/// field here.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSignID;
		protected Welririx.UI.Web.Controls.EditBox EBSpecialInstructions;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn12;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn13;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn14;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn15;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn16;
		protected Welririx.UI.Web.Controls.EditBox EBSupportID;
		protected Welririx.UI.Web.Controls.EditBox EBIlluminationType;
		protected Welririx.UI.Web.Controls.EditBox EBBulbType;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		/// <summary>
		/// A search range control. The two ends of the range are both given in the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		/// <summary>
		/// The list tab that LookupStreetSign activates, _ctl0_gdSearchTabPane, carries this grid's
		/// ID. Renaming the grid breaks that command.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		/// <summary>
		/// Coordinates the results grid with the map.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.EditBox ebRoadwayID;
		/// <summary>
		/// The roadway from and to values each have their own unit drop-down, ddbFromUom and
		/// ddbToUom.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebRWFrom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbFromUom;
		protected Welririx.UI.Web.Controls.EditBox ebRWTo;
		protected Welririx.UI.Web.Controls.DropDownBox ddbToUom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.EditBox EBClassType;
		protected Welririx.UI.Web.Controls.EditBox EBSignType;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		/// <summary>
		/// Left empty. It is attached only so the Load event has a handler.
		/// </summary>
		private void Page_Load( object sender, System.EventArgs e )
		{
			// Put user code to initialize the page here
		}

		/// <summary>
		/// Attaching the handler in Init means it is in place before Load is raised.
		/// </summary>
		protected override void OnInit( EventArgs e )
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Base initialization runs after the handler is attached.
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
	}
}

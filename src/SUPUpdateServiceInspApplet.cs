/*
 * Configures the shared update-inspection applet for street support and adds tab swap rules. The
 * overrides give the support control path, access group, monikers, and the create-observation and
 * instruction applets. SetDefaultValues adds three support components after the base defaults.
 * Each SwapRule_ method loads one support tab control into the tab named by its first key under
 * VContext.SourceID, and the usage rule also refreshes the resource usage grid once its tab has
 * loaded.
 */
using System.Web.SessionState;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Controls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Style.Web;
using Welririx.Core.Data;
using Welririx.AssetManagement.Business;
using Welririx.AssetManagement;
using Welririx.Database;
using Welririx.Utility;

namespace Welririx.AssetManagement.Street {
	// <summary>
	// Summary description for SUPUpdateServiceInspApplet.
	// </summary>
	public class SUPUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		// Overridden Properties
		protected override string PageUrl  { get { return PagePath + "/Support/SUPUpdateServiceInsp.ascx"; } }
		/// <summary>
		/// Bare file name of the control whose full path PageUrl builds.
		/// </summary>
		protected override string m_PAGE_UPDATESERVINSPNAME  { get { return "SUPUpdateServiceInsp.ascx"; } }

		protected override string m_InspTypeAccessGroupPath  { get { return AssetAccessGroups.StreetSupportInspections; } }

		protected override string m_MON_INDXHIST             { get { return "Welririx.AssetManagement.Street.SUPIndexHistory"; } }
		protected override string m_MON_SERVINSPTYPEINDX     { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeIndex";} }
		protected override string m_MON_SERVINSPTYPEDETAIL   { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeDetail";} }

		/// <summary>
		/// Names SUPCreateServiceInspObsApplet for adding observations to the inspection.
		/// </summary>
		protected override string m_APP_CREATEOBS          { get { return "Welririx.AssetManagement.Street.SUPCreateServiceInspObsApplet"; } }
		protected override string m_APP_INFOBUTTON         { get { return "Welririx.AssetManagement.Street.SUPOpenInstructionApplet"; } }

		// Overriden Methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Same three registrations, under the same names, as SUPCreateServiceInspApplet,
			// without the observation entries.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspection",       "ServiceInsp"    );
			CompList.Add("Welririx.AssetManagement.Street.SUPIndexHistoryCollection",  "IndexHistories" );
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionType",        "ServiceInspType");
			
			return result;
		}
		
		/// <summary>
		/// keys[0] must be the target tab name as a string: a call with no keys throws
		/// IndexOutOfRangeException, and a non-string key throws InvalidCastException. The same
		/// holds for every swap rule below.
		/// </summary>
		public Result SwapRule_Information(params object[] keys)
		{
			Result result = Result.Success;
			// The rule returns FillTab's result directly.
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPUpdateServiceInsp_Info.ascx");
			return result;
		}

		public Result SwapRule_Safety(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPUpdateServiceInsp_Safety.ascx");
			return result;
		}

		public Result SwapRule_Attachments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPUpdateServiceInsp_Attach.ascx");
			return result;
		}

		public Result SwapRule_Comments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPUpdateServiceInsp_Comments.ascx");
			return result;
		}

		public Result SwapRule_Usage(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPUpdateServiceInsp_Usage.ascx");
			// The grid refresh runs only after the tab loads, and its result is combined with the
			// fill result; a failed fill is returned without a refresh.
			if (result.IsSuccess)
			{
				result += RefreshResourceUsageGrid();
			}
			return result;
		}

		public Result SwapRule_Schedules(params object[] keys)
		{
			Result result = Result.Success;
			// Loads only the schedules control, with no grid refresh as in the Usage rule.
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPUpdateServiceInsp_Schedules.ascx");
			return result;
		}
	}
}

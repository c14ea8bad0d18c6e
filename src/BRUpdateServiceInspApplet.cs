/*
 * Bridge version of the update-inspection applet. Its properties give the bridge control page and
 * file name, and the access-group path. They also give the monikers of the bridge index-history,
 * type-index and type-detail components, and the applets for creating observations and opening
 * instructions. SetDefaultValues registers the inspection, index-history and inspection-type
 * components. Each public SwapRule_ method loads one tab's bridge user control into the tab named
 * by its first argument, and the usage rule also refreshes the resource-usage grid after a
 * successful load.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement; 

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// Contains all of the specific implementation overrides for BR updates.
    /// This class inherits from the AssetUpdateServiceInspApplet and all 
    /// functionality related to BR implementation.
    /// </summary>
    public class BRUpdateServiceInspApplet : AssetUpdateServiceInspApplet {

        #region Property Overridden
        /// <summary>
        /// This path and m_PAGE_UPDATESERVINSPNAME describe the same control as two separate
        /// literals, so renaming the control means editing both.
        /// </summary>
        protected override string PageUrl {
            get {
                return PagePath + "/Bridge/BRUpdateServiceInsp.ascx";
            }
        }
        protected override string m_PAGE_UPDATESERVINSPNAME {
            get {
                return "BRUpdateServiceInsp.ascx";
            }
        }
        /// <summary>
        /// Same literal as in BRCreateServiceInspApplet and BRServiceInspTypeInfoApplet; keep all
        /// three equal.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath {
            get {
                return "Asset Management/Street/Bridge/Inspections/";
            }
        }
        protected override string m_MON_INDXHIST {
            get {
                return "Welririx.AssetManagement.Street.BRIndexHistory";
            }
        }
        protected override string m_MON_SERVINSPTYPEINDX {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeIndex";
            }
        }
        protected override string m_MON_SERVINSPTYPEDETAIL {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeDetail";
            }
        }

        /// <summary>
        /// These name BRCreateServiceInspObsApplet and BROpenInstructionApplet in this namespace.
        /// BRCreateServiceInspApplet returns the same info-button moniker.
        /// </summary>
        protected override string m_APP_CREATEOBS {
            get {
                return "Welririx.AssetManagement.Street.BRCreateServiceInspObsApplet";
            }
        }
        protected override string m_APP_INFOBUTTON {
            get {
                return "Welririx.AssetManagement.Street.BROpenInstructionApplet";
            }
        }
        #endregion
        #region Methods Overridden
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // The base entries come first, and the base Result is returned. These three pairs are
            // the same as the first three that BRCreateServiceInspApplet adds.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Street.BRIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionType", "ServiceInspType");
            return result;
        }
        #endregion

        #region Swap Page Rules
        /// <summary>
        /// Every swap rule reads keys[0] as the string tab identifier. Calling with no arguments
        /// throws IndexOutOfRangeException, and a non-string first argument throws
        /// InvalidCastException. The tab is filled for VContext.SourceID with the control at
        /// PagePath/Bridge/BRUpdateServiceInsp_ plus the tab suffix, and FillTab's Result is
        /// returned.
        /// </summary>
        public Result SwapRule_Information(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Bridge/BRUpdateServiceInsp_Info.ascx");
            return result;
        }

        public Result SwapRule_Safety(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Bridge/BRUpdateServiceInsp_Safety.ascx");
            return result;
        }

        public Result SwapRule_Attachments(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Bridge/BRUpdateServiceInsp_Attach.ascx");
            return result;
        }

        public Result SwapRule_Comments(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Bridge/BRUpdateServiceInsp_Comments.ascx");
            return result;
        }

        /// <summary>
        /// The resource-usage grid is refreshed only after a successful fill, and its Result is
        /// merged in. A failed fill is returned without a refresh.
        /// </summary>
        public Result SwapRule_Usage(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Bridge/BRUpdateServiceInsp_Usage.ascx");

            if (result.IsSuccess) {
                result += RefreshResourceUsageGrid();
            }

            return result;
        }

        /// <summary>
        /// Loads the schedules control the same way as the other tabs, with no follow-up step.
        /// </summary>
        public Result SwapRule_Schedules(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Bridge/BRUpdateServiceInsp_Schedules.ascx");
            return result;
        }
        #endregion
    }
}

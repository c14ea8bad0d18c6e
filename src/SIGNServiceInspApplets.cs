/*
 * Sets up the sign versions of two shared service inspection applets. Each one overrides the page
 * paths, access group path and type-name strings that its base class reads, so the base inspection
 * logic runs against sign components. The update applet adds three components to CompList in
 * SetDefaultValues. It has one SwapRule method per tab, and each of these loads a sign tab control
 * through FillTab. The observation applet adds one component the same way. Each SetDefaultValues
 * runs the base version first and returns only the base result.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// Update Sign Service Inspection 
    /// </summary>
    public class SIGNUpdateServiceInspApplet : AssetUpdateServiceInspApplet {
        /// <summary>
        /// Built from base.PagePath, so the page resolves under the Sign folder of whatever path
        /// the base reports.
        /// </summary>
        protected override string PageUrl { get => base.PagePath + "/Sign/SIGNUpdateServiceInsp.ascx"; }
        protected override string m_PAGE_UPDATESERVINSPNAME => "SIGNUpdateServiceInsp.ascx";
        protected override string m_InspTypeAccessGroupPath => "Asset Management/Street/Sign/Inspections/";
        protected override string m_MON_INDXHIST => "Welririx.AssetManagement.Street.SIGNIndexHistory";
        protected override string m_MON_SERVINSPTYPEINDX => "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeIndex";
        protected override string m_MON_SERVINSPTYPEDETAIL => "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeDetail";

        protected override string m_APP_CREATEOBS => "Welririx.AssetManagement.Street.SIGNCreateServiceInspObsApplet";

        protected override string m_APP_INFOBUTTON => "Welririx.AssetManagement.Street.SIGNOpenInstructionApplet";

        /// <summary>
        /// The base defaults run first. The three CompList.Add calls run even if the base result is
        /// a failure, and their outcomes are not folded into the returned result. The second
        /// argument of each Add is the ID used to look the component up later.
        /// </summary>
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();

            base.CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspection", "ServiceInsp");
            base.CompList.Add("Welririx.AssetManagement.Street.SIGNIndexHistoryCollection", "IndexHistories");
            base.CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionType", "ServiceInspType");
            return result;
        }

        /// <summary>
        /// Every SwapRule reads keys[0] as a string tab identifier. With no keys the call throws
        /// IndexOutOfRangeException, and a non-string first key throws InvalidCastException. The
        /// FillTab result replaces the initial Success.
        /// </summary>
        public Result SwapRule_Information(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{PagePath}/Sign/SIGNUpdateServiceInsp_Info.ascx");
            return result;
        }

        public Result SwapRule_Safety(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{PagePath}/Sign/SIGNUpdateServiceInsp_Safety.ascx");
            return result;
        }

        public Result SwapRule_Attachments(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{PagePath}/Sign/SIGNUpdateServiceInsp_Attach.ascx");
            return result;
        }

        public Result SwapRule_Comments(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{PagePath}/Sign/SIGNUpdateServiceInsp_Comments.ascx");
            return result;
        }

        public Result SwapRule_Usage(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{PagePath}/Sign/SIGNUpdateServiceInsp_Usage.ascx");
            // The resource usage grid is refreshed only when the tab control loaded, and its
            // result is combined with the FillTab result.
            if (result.IsSuccess) {
                result += base.RefreshResourceUsageGrid();
            }
            return result;
        }

        public Result SwapRule_Schedules(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{PagePath}/Sign/SIGNUpdateServiceInsp_Schedules.ascx");
            return result;
        }
    }

    /// <summary>
    /// Create Service Insp SIGN Observation
    /// </summary>
    public class SIGNCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet {
        protected override string m_APP_SEVERSEARCH => "Welririx.AssetManagement.Street.SIGNServiceObsSeveritySearchApplet";
        protected override string m_APP_OBSSEARCH => "Welririx.AssetManagement.Street.SIGNServiceObsSearchApplet";
        protected override string m_APP_COMPTYPESEARCH => "Welririx.AssetManagement.Street.SIGNCompTypeSearchApplet";
        protected override string m_MON_SERVINSPTYPEOBS => "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObservation";
        protected override string m_MON_SERVINSPTYPESEV => "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObSeverity";
        protected override string m_MON_SERVINSP => "Welririx.AssetManagement.Street.SIGNServiceInspection";
        protected override string m_MON_SAMPLEUNIT => "Welririx.AssetManagement.Street.SIGNInspectionSampleUnit";

        /// <summary>
        /// Same pattern as the update applet: base defaults first, then one sign observation
        /// component added under the ID ServiceInspObservation.
        /// </summary>
        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();

            base.CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }
    }
}

/*
 * Adapts the generic service-inspection update applet to street intersections. Property overrides
 * give AssetUpdateServiceInspApplet the intersection control path and name, the access-group path,
 * and the component and applet monikers. SetDefaultValues adds the intersection inspection,
 * index-history collection and inspection type to the component list. Each SwapRule method fills
 * one tab of the update view with its intersection control, using the view's source ID and the tab
 * identifier passed as the first key.
 */
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Common;
using Welririx.Common.WhereClause;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Resources;

namespace Welririx.AssetManagement.Street
{
    public class INUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        /// <summary>
        /// PageUrl is the full control path built on PagePath, while m_PAGE_UPDATESERVINSPNAME
        /// holds only the file name.
        /// </summary>
        protected override string PageUrl
            { get { return PagePath + "/Intersection/INUpdateServiceInsp.ascx"; } }
        protected override string m_PAGE_UPDATESERVINSPNAME
            { get { return "INUpdateServiceInsp.ascx"; } }
        protected override string m_InspTypeAccessGroupPath
            { get { return "Asset Management/Street/Intersection/Inspections/"; } }
        protected override string m_MON_INDXHIST
            { get { return "Welririx.AssetManagement.Street.INIndexHistory"; } }
        protected override string m_MON_SERVINSPTYPEINDX
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeIndex"; } }
        protected override string m_MON_SERVINSPTYPEDETAIL
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeDetail"; } }
        /// <summary>
        /// Observations are created through the intersection create-observation applet defined in
        /// this document.
        /// </summary>
        protected override string m_APP_CREATEOBS
            { get { return "Welririx.AssetManagement.Street.INCreateServiceInspObsApplet"; } }
        protected override string m_APP_INFOBUTTON
            { get { return "Welririx.AssetManagement.Street.INOpenInstructionApplet"; } }

        protected override Result SetDefaultValues()
        {
            // Base defaults go first and the base Result is returned as is, since the Add calls
            // are not folded into it. Unlike the create applet, no observation components are
            // registered here.
            Result result = base.SetDefaultValues();

            // The moniker and key pairs match those of INCreateServiceInspApplet. Both applets
            // therefore find the inspection under ServiceInsp, index histories under
            // IndexHistories and the type under ServiceInspType.
            CompList.Add("Welririx.AssetManagement.Street.INServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Street.INIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionType", "ServiceInspType");

            return result;
        }

        //------------------------------------------------------------------------------------------
        //-----------------------------------COMMON INFO RULES--------------------------------------
        //------------------------------------------------------------------------------------------
        public Result SwapRule_Information(params object[] keys)
        {
            // keys[0] must be a string naming the tab. An empty keys array throws
            // IndexOutOfRangeException and a non-string value throws InvalidCastException. The
            // starting Success is overwritten by FillTab's Result, and the other SwapRule methods
            // follow the same rules.
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/Intersection/INUpdateServiceInsp_Info.ascx");
            return result;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/Intersection/INUpdateServiceInsp_Safety.ascx");
            return result;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/Intersection/INUpdateServiceInsp_Attach.ascx");
            return result;
        }

        public Result SwapRule_Comments(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/Intersection/INUpdateServiceInsp_Comments.ascx");
            return result;
        }

        public Result SwapRule_Usage(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/Intersection/INUpdateServiceInsp_Usage.ascx");
            // The resource-usage grid is refreshed only when FillTab succeeded, and its Result is
            // combined with the tab's. A failed fill is returned without a refresh.
            if ( result.IsSuccess )
                result += RefreshResourceUsageGrid();
            
            return result;
        }

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/Intersection/INUpdateServiceInsp_Schedules.ascx");
            return result;
        }

        /// <summary>
        /// The parameterless constructor only calls the base constructor.
        /// </summary>
        public INUpdateServiceInspApplet():base(){}
  }
}

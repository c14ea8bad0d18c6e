/*
 * Configures the shared service inspection update applet for Street Signal and supplies tab
 * handlers for its update control. Properties give the control path, its file name, the access
 * group path, and the SGNL monikers and applets. SetDefaultValues adds the inspection, the index
 * history collection and the inspection type under the same names the create applet uses. Each
 * SwapRule_ method passes VContext.SourceID, the first key cast to String, and an SGNL .ascx path
 * under PagePath/Signal to FillTab; the usage handler also refreshes the resource usage grid.
 */
using System;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Data;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLUpdateServiceInspApplet.
	/// </summary>
	//##ModuleId=3B35A1E03098
	public class SGNLUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		//##ModuleId=3B35A1E030D2
		protected override string PageUrl
		{
            // PageUrl holds the full path, while m_PAGE_UPDATESERVINSPNAME below holds only the
            // file name. Both name SGNLUpdateServiceInsp.ascx, so renaming the control means
            // changing both.
            get { return this.PagePath + "/Signal/SGNLUpdateServiceInsp.ascx"; }
		}
		//##ModuleId=3B35A1E03140
        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get { return "SGNLUpdateServiceInsp.ascx"; }
        }
        //##ModuleId=3B35A1E03182
        protected override string m_InspTypeAccessGroupPath
        {
            // This is the same path string the create applet and the inspection type info applet
            // return.
            get { return "Asset Management/Street/Signal/Inspections/"; }
        }

        //##ModuleId=3B35A1E03218
        protected override string m_MON_INDXHIST
        {
            //##ModuleId=3B35A1E03225
            get { return "Welririx.AssetManagement.Street.SGNLIndexHistory"; }
        }

        //##ModuleId=3B35A1E032A5
        protected override string m_MON_SERVINSPTYPEINDX
        {
            //##ModuleId=3B35A1E032B2
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeIndex"; }
        }

        //##ModuleId=3B35A1E03345
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            //##ModuleId=3B35A1E03352
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeDetail"; }
        }

        //##ModuleId=3B35A1E033E7
        protected override string m_APP_CREATEOBS
        {
            //##ModuleId=3B35A1E033F4
            get { return "Welririx.AssetManagement.Street.SGNLCreateServiceInspObsApplet"; }
        }

        //##ModuleId=3B35A1E03492
        protected override string m_APP_INFOBUTTON
        {
            //##ModuleId=3B35A1E0349F
            get { return "Welririx.AssetManagement.Street.SGNLOpenInstructionApplet"; }
        }	

		//##ModuleId=3B35A1E0353E
		protected override Result SetDefaultValues() {
			// The base defaults run first, and their Result is returned. The additions below run
			// whatever that Result holds.
			Result resultObj = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Street.SGNLIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionType", "ServiceInspType");
			return resultObj;
		}
		//##ModuleId=3B35A1E035EC
		public Result SwapRule_Information(params object[] keys)
		{
			Result result = Result.Success;
			// keys[0] is cast directly to String. A call with no keys throws
			// IndexOutOfRangeException, and a non-string first key throws InvalidCastException;
			// the same holds for every SwapRule_ method here.
			result = FillTab(VContext.SourceID, (String)keys[0], this.PagePath + "/Signal/SGNLUpdateServiceInsp_Info.ascx");
			return result;
		}	
		//##ModuleId=3B35A1E0363C
		public Result SwapRule_Safety(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (String)keys[0], this.PagePath + "/Signal/SGNLUpdateServiceInsp_Safety.ascx");
			return result;
		}
		//##ModuleId=3B35A1E0368C
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (String)keys[0], this.PagePath + "/Signal/SGNLUpdateServiceInsp_Attach.ascx");
			return result;
		}
		//##ModuleId=3B35A1E036BB
		public Result SwapRule_Comments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (String)keys[0], this.PagePath + "/Signal/SGNLUpdateServiceInsp_Comments.ascx");
			return result;
		}
		//##ModuleId=3B35A1E03712
		public Result SwapRule_Usage(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (String)keys[0], this.PagePath + "/Signal/SGNLUpdateServiceInsp_Usage.ascx");
			// The grid is refreshed only after the tab fill succeeds. The refresh Result is then
			// combined with the fill Result through +=.
			if (result.IsSuccess)
			{
				result += RefreshResourceUsageGrid();
			}
			return result;
		}	

		//##ModuleId=3B35A1E037FA
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (String)keys[0], this.PagePath + "/Signal/SGNLUpdateServiceInsp_Schedules.ascx");
			return result;
		}

		//##ModuleId=3B35A1E0385C
		public SGNLUpdateServiceInspApplet()
		{}
	}
}

/*
 * Adapts the shared service inspection lookup applet to Street Signal. It supplies the SGNL lookup
 * control, asset type 74 and an SGNL-specific delete.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Data;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLLookupServiceInspApplet.
	/// </summary>
	//##ModuleId=3B35A1E00B18
	public class SGNLLookupServiceInspApplet : LookupServiceInspApplet
	{
		//##ModuleId=3B35A1E00B54
		protected override string PageUrl
		{
            get { return this.PagePath + "/Signal/SGNLLookupServiceInsp.ascx"; }
		}
		//##ModuleId=3B35A1E00B98
		protected override int m_AssetType {
			//##ModuleId=3B35A1E00BA6
			get { return 74; }
		}

		//##ModuleId=3B35A1E00BCE
		protected override Result DeleteInspection(int InspKey) {
			Result result = Result.Success;
            ISGNLServiceInspection SGNLServInspObj = (ISGNLServiceInspection)NewComponent("Welririx.AssetManagement.Street.SGNLServiceInspection", CurrentUser);
			SGNLServInspObj.InspectionNumber = InspKey;
			// The inspection is loaded by number before deletion. Delete runs only when the load
			// succeeds and finds data; otherwise the load Result is returned, so an unknown number
			// yields that no-data Result.
			result = SGNLServInspObj.LoadByKey();
			if (result.IsSuccess && !result.IsNoDataFound) 
			{
				result = SGNLServInspObj.Delete();
			}
			return result;
		}

		public SGNLLookupServiceInspApplet()
		{}
	}
}

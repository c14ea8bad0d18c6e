/*
 * Points the shared inspection lookup applet at the light lookup control and asset type 73.
 * DeleteInspection loads the light inspection by its number and deletes it only when the load
 * succeeds and finds a row; otherwise it returns the load result and nothing is deleted.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet {
		protected override string PageUrl { get { return this.PagePath + "/Light/LGHTLookupServiceInsp.ascx"; } }

		protected override int m_AssetType {
			get { return 73; }
		}
		protected override Result DeleteInspection(int InspKey) {
			Result result = Result.Success;

			ILGHTServiceInspection LGHTServiceInsp = (ILGHTServiceInspection)NewComponent(LGHTMoniker.LGHTServiceInspection, CurrentUser);
			LGHTServiceInsp.InspectionNumber = InspKey;
			result = LGHTServiceInsp.LoadByKey();

			if(result.IsSuccess && !result.IsNoDataFound) {
				result = LGHTServiceInsp.Delete();
			}
			return result;
		}
	}
}

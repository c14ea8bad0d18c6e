/*
 * Adapts the shared create-inspection-type-detail applet to street lights by naming the light
 * type-detail moniker and detail pop-up applet, then adding the light inspection detail component
 * as "ServiceInspDetail" after the base defaults.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet {
		
		protected override string m_MON_SERVINSPTYPEDETAIL {
			get { return LGHTMoniker.LGHTServiceInspectionTypeDetail; }
		}
		protected override string m_APP_SERVDETAILPOP {
			get { return LGHTMoniker.LGHTServiceDetailPopApplet; }
		}
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionDetail, "ServiceInspDetail");
			return result;
		}

	}
}

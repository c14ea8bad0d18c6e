/*
 * Configures the shared detail pop-up applet for lights by naming the light inspection detail
 * moniker and the page-select and create-detail applets it opens. After the base defaults it
 * registers the light detail component as "ServiceInspDetail", the same name the create-detail
 * applet uses.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet{

		protected override string m_MON_SERVINSPDETAIL {
			get { return LGHTMoniker.LGHTServiceInspectionDetail; }
		}
		protected override string m_APP_SERVINSPDETAILPAGESEL {
			get { return LGHTMoniker.LGHTServiceDetailPageSelectApplet; }
		}
		protected override string m_APP_SERVINSPCREATEDETAIL {
			get { return LGHTMoniker.LGHTCreateServiceTypeDetailApplet; }
		}
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionDetail, "ServiceInspDetail");
			return result;
		}
	}
}

/*
 * Configures the shared observation detail pop-up for lights with the light inspection observation
 * moniker and the same page-select and create-detail applets that the inspection detail pop-up
 * uses; it adds no components of its own.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet {

		protected override string m_MON_SERVINSPOBS {
			get { return LGHTMoniker.LGHTServiceInspectionObservation; }
		}
		protected override string m_APP_SERVINSPDETAILPAGESEL {
			get { return LGHTMoniker.LGHTServiceDetailPageSelectApplet; }
		}
		protected override string m_APP_SERVINSPCREATEDETAIL {
			get { return LGHTMoniker.LGHTCreateServiceTypeDetailApplet; }
		}

	}
}

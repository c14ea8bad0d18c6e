/*
 * Makes the shared detail page-select applet work on light inspection detail records; its moniker
 * and its bind name both refer to LGHTServiceInspectionDetail.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet {

		protected override string m_MONIKER {
			get { return LGHTMoniker.LGHTServiceInspectionDetail; }
		}
		protected override string m_BIND {
			get { return "LGHTServiceInspectionDetail"; }
		}

	}
}

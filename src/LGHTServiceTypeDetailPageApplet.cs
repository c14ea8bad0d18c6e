/*
 * Configures the shared type-detail page applet for lights: it opens the light create-detail
 * applet and, after the base defaults, registers the light type-detail collection in CompList
 * under "DetailLinks".
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet {
		
		protected override string m_APP_CREATESERVDETAIL {
			get { return LGHTMoniker.LGHTCreateServiceTypeDetailApplet; }
		}
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionTypeDetailCollection, "DetailLinks");
			return result;
		}	
	}
}

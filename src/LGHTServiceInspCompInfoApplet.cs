/*
 * Points the shared inspection component-info applet at the light inspection type moniker and,
 * after the base defaults, adds that same component to CompList under "InspType".
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet {

		protected override string m_MON_SERVTYPES {
			get { return LGHTMoniker.LGHTServiceInspectionType; }
		}	
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionType, "InspType");
			return result;
		}
	}
}

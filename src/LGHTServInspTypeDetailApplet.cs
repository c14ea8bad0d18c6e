/*
 * Adds the light inspection type component under "InspType" to the shared type-detail applet's
 * defaults, after the base defaults, and returns the base result.
 */
namespace Welririx.AssetManagement.Street {

	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	
	public class LGHTServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet {

		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionType, "InspType");
			return result;
		}	
	}
}

/*
 * Extends the shared type-observation detail applet's defaults with the light type-observation
 * component, registered as "InspTypeObs" after the base call; the base result is returned
 * unchanged.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet {
		
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionTypeObservation, "InspTypeObs");
			return result;
		}	
	}
}

/*
 * Makes the shared inspection type detail applet register the SGNL inspection type as InspType
 * after the base defaults, returning the base Result unchanged.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLServInspTypeDetailApplet.
	/// </summary>
	//##ModuleId=3B35A1E107AB
	public class SGNLServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		//##ModuleId=3B35A1E108C7
		protected override Welririx.Core.Result SetDefaultValues() {
			Welririx.Core.Result resultObj = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionType", "InspType");
			return resultObj;
		}

		//##ModuleId=3B35A1E1098F
		public SGNLServInspTypeDetailApplet()
		{}
	}
}

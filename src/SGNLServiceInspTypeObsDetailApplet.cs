/*
 * Makes the shared observation detail applet register the SGNL inspection type observation as
 * InspTypeObs after the base defaults, returning the base Result unchanged.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	///		Summary description for SGNLServiceInspTypeObsDetailApplet.
	/// </summary>
	//##ModuleId=3B35A1E01726
	public class SGNLServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		//##ModuleId=3B35A1E01760
		protected override Welririx.Core.Result SetDefaultValues() {
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObservation", "InspTypeObs");
			return resultObj;
		}

		//##ModuleId=3B35A1E0179E
		public SGNLServiceInspTypeObsDetailApplet()
		{}
	}
}

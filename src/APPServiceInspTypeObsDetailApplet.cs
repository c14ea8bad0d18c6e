/*
 * Leaves the inherited observation-detail applet unchanged except for one addition. After the base
 * defaults run, it adds the observation type component to the component list as InspTypeObs.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceInspTypeObsDetailApplet.
	/// </summary>
	public class APPServiceInspTypeObsDetailApplet : AssetManagement.AssetServiceInspTypeObsDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			// APPInspectionTypeApplet registers this moniker under a different alias,
			// ServInspTypeObs.
			Result result = base.SetDefaultValues ();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionTypeObservation",	"InspTypeObs"		);
			//****************************************************************************************************

			return result;
		}
	}
}

using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Edit screen for one observation defined on a tree inspection type.
	/// </summary>
	public class TRServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		/// <summary>
		/// Populate the common components and their monikers
		/// </summary>
		/// <returns>Success or Failure depending on result</returns>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Binds the observation as InspTypeObs for the detail form.
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionTypeObservation", "InspTypeObs" );
			
			return result;
		}
	}
}

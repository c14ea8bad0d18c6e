/*
 * After the base defaults of the shared observation-detail applet, and whatever they return, adds
 * the Street INServiceInspectionTypeObservation component under the ID InspTypeObs.
 */
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{
	public class INServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		#region Overridden Methods
		protected override Result SetDefaultValues() 
		{
			Result res = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionTypeObservation", "InspTypeObs");
			return res;
		}
		#endregion
	}
}

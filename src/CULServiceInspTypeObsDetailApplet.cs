namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;
	using Welririx.Core;

	/// <summary>
	/// The AssetServiceInspTypeObsDetailApplet class handles service inspection observation details
	/// </summary>
	public class CULServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{		/// <summary>
			/// This method sets default variables
			/// </summary>
			/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The single observation is registered under "InspTypeObs" for the base detail applet.
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionTypeObservation","InspTypeObs");

			return result;
		}
	}
}

namespace Welririx.AssetManagement.Street
{
	using Welririx.Core;
	
	/// <summary>
	/// The AssetServInspTypeDetailApplet class handles service inspection type details for culverts
	/// </summary>
	public class CULServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
	{
		/// <summary>
		/// This method sets the default values
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Registered under "InspType", the same key the info and component applets use.
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionType","InspType");

			return result;
		}
	}
}

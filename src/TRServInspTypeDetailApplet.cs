using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for TRServInspTypeDetailApplet.
	/// </summary>
	public class TRServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		/// <summary>
		/// Populate the common components and their monikers
		/// </summary>
		/// <returns>Success or Failure depending on result</returns>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Binds the tree inspection type as InspType, the name the detail screen expects.
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionType", "InspType" );

			return result;
		}
	}
}

/*
 * Overrides only SetDefaultValues. Once the inherited type-detail applet has filled its defaults,
 * it adds the inspection type component under the alias InspType.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServInspTypeDetailApplet.
	/// </summary>
	public class APPServInspTypeDetailApplet : AssetManagement.AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			// APPServiceInspCompInfoApplet and APPServiceInspTypeInfoApplet use the same InspType
			// alias for this moniker.
			Result result = base.SetDefaultValues();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionType",	"InspType"		);
			//****************************************************************************************************

			return result;
		}
	}
}

/*
 * Keeps the shared inspection-type detail applet's defaults and adds the support inspection type
 * component under InspType, the same name SUPServiceInspCompInfoApplet and
 * SUPServiceInspTypeInfoApplet use.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Database.Data.Schema;
using Welririx.Utility;

using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.Data.Business;

namespace Welririx.AssetManagement.Street
{
	public class SUPServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionType", "InspType");

			return result;
		}
	}
}

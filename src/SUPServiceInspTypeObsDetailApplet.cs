/*
 * Keeps the shared observation detail applet's defaults and adds the support inspection type
 * observation component under InspTypeObs.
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
	public class SUPServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			// The base Result is returned unchanged.
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionTypeObservation", "InspTypeObs");
			return result;
		}
	}
}

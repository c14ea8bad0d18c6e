/*
 * Adds a LANDServiceInspectionTypeObservation component under the ID InspTypeObs once the base
 * observation detail defaults are set, and returns the base result unchanged; no other member is
 * overridden.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for LANDServiceInspTypeObsDetailApplet.
	/// </summary>
	public class LANDServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{
		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			//add the inspection type observation
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionTypeObservation",
				"InspTypeObs");
			return result;
		}
	}
}

/*
 * Registers a LANDServiceInspectionType component under the ID InspType after the base inspection
 * type detail defaults, returning the base result; nothing else is overridden.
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
	/// Summary description for LANDServInspTypeDetailApplet.
	/// </summary>
	public class LANDServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
	{
		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			//add the inspection type
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionType",
				"InspType");
			return result;
		}
	}
}

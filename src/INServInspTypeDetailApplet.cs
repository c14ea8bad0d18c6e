/*
 * Adapts the shared service-inspection-type detail applet. After the base defaults it registers
 * the Street INServiceInspectionType component under the ID InspType, then returns the base
 * result.
 */
using System.Web;
using Welririx.Core;
using Welririx.Security;
using Welririx.UI.Web.Applets;
using Welririx.Web.UIWrapper;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{
	public class INServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		#region Overridden Methods
		protected override Result SetDefaultValues() 
		{
			Result res = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionType", "InspType");

			return res;
		}
		#endregion
	}
}

/*
 * Configures the shared create-service-type-detail applet for street support. It names the support
 * inspection type detail moniker and the support detail popup applet, and after the base defaults
 * it registers the support inspection detail component under ServiceInspDetail.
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
	// <summary>
	// Summary description for SUPCreateServiceTypeDetailApplet.
	// </summary>
	public class SUPCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		// Overridden Properties
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeDetail"; } }
		protected override string m_APP_SERVDETAILPOP      { get { return "Welririx.AssetManagement.Street.SUPServiceDetailPopApplet"; } }
		
		// OverRidden Methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// SUPServiceDetailPopApplet registers this moniker under the same name.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionDetail", "ServiceInspDetail");
			return result;
		}
	}
}

/*
 * Configures the shared service detail popup for street support. It names the support inspection
 * detail moniker, the page-select applet and the create-detail applet, and it registers the detail
 * component after the base defaults.
 */
using System.Web.SessionState;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Services;
using Welririx.Core.View;

using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.Data.Business;

namespace Welririx.AssetManagement.Street
{
	// <summary>
	// Summary description for ServiceDetailPopApplet.
	// </summary>
	public class SUPServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		// Overridden Properties
		protected override string m_MON_SERVINSPDETAIL           { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionDetail"; } }
		/// <summary>
		/// SUPServiceObsDetailPopApplet names these same two applets.
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL    { get { return "Welririx.AssetManagement.Street.SUPServiceDetailPageSelectApplet"; } }
		protected override string m_APP_SERVINSPCREATEDETAIL     { get { return "Welririx.AssetManagement.Street.SUPCreateServiceTypeDetailApplet"; } }

		// Overridden Methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// Same registration name as in SUPCreateServiceTypeDetailApplet.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionDetail", "ServiceInspDetail");
			return result;
		}
	}
}

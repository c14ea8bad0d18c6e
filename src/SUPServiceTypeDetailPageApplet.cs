/*
 * Adapts the shared type detail page applet to street support. It names
 * SUPCreateServiceTypeDetailApplet for creating details and registers the support type detail
 * collection as DetailLinks after the base defaults.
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
	// Summary description for ServiceTypeDetailPageApplet.
	// </summary>
	public class SUPServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		// Overridden Properties
		protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.Street.SUPCreateServiceTypeDetailApplet"; } }

		// Overridden Methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// The collection moniker is registered here, while the single detail moniker is named
			// in SUPCreateServiceTypeDetailApplet.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionTypeDetailCollection", "DetailLinks");
			return result;
		}
	}
}

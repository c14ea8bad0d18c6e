/*
 * Adapts the shared inspection component info applet to street support. It names the support
 * inspection type moniker and registers that component as InspType after the base defaults.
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
	// Summary description for ServiceInspCompInfoApplet.
	// </summary>
	public class SUPServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		// Overridden Properties
		protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionType"; } }

		// Overridden Methods
		protected override Result SetDefaultValues()
		{
			// The base Result is returned; the Add below does not affect it.
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionType", "InspType");

			return result;
		}
	}
}

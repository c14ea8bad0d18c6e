/*
 * Adapts the shared severity info applet to street support. It names the support severity moniker
 * and, after the base defaults, registers the severity collection under ObsSeverity.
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
	// Summary description for SUPServiceInspTypeObsSevInfoApplet.
	// </summary>
	public class SUPServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		// Overridden Properties
		protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeObSeverity";} }

		// Overriden Methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The collection moniker is registered here, not the single severity moniker named
			// above.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			
			return result;
		}
	}
}

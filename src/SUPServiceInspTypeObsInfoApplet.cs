/*
 * Configures the shared observation info applet for street support with the support observation
 * moniker and the support observation detail popup. It then registers the observation collection
 * and a single observation.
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
	// Summary description for SUPServiceInspTypeObsInfoApplet.
	// </summary>
	public class SUPServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		// Overridden Properties
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeObservation"; } }
		protected override string m_APP_SERVDETAILPOP   { get { return "Welririx.AssetManagement.Street.SUPServiceObsDetailPopApplet"; } }

		// Overridden Methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Registration names come from the base m_CL_ members instead of literals, so they
			// follow whatever names the base class defines.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionTypeObservation", m_CL_OBSERVATION);

			return result;
		}
	}
}

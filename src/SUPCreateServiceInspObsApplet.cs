/*
 * Configures the shared create-observation applet for street support: the overrides name the
 * support severity, observation and component-type search applets and the support observation,
 * severity, inspection and sample unit monikers. SetDefaultValues keeps the base defaults and adds
 * the support observation component.
 */
using Welririx.AssetManagement;
using Welririx.Core;


namespace Welririx.AssetManagement.Street {
	// <summary>
	// Summary description for SUPCreateServiceInspObsApplet.
	// </summary>
	public class SUPCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		// Overridden Properties
		protected override string  m_APP_SEVERSEARCH              { get { return "Welririx.AssetManagement.Street.SUPServiceObsSeveritySearchApplet";} }
		/// <summary>
		/// Same search applet type names as in SUPCreateServiceInspApplet, so both routes open the
		/// same support search applets.
		/// </summary>
		protected override string  m_APP_OBSSEARCH                { get { return "Welririx.AssetManagement.Street.SUPServiceObsSearchApplet"; } }
		protected override string  m_APP_COMPTYPESEARCH           { get { return "Welririx.AssetManagement.Street.SUPCompTypeSearchApplet"; } }

		protected override string  m_MON_SERVINSPTYPEOBS          { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeObservation"; } }
		protected override string  m_MON_SERVINSPTYPESEV          { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeObSeverity"; } }
		protected override string  m_MON_SERVINSP                 { get { return "Welririx.AssetManagement.Street.SUPServiceInspection"; } }
		protected override string  m_MON_SAMPLEUNIT               { get { return "Welririx.AssetManagement.Street.SUPInspectionSampleUnit"; } }

		// Overriden Methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// Registered under the same name, ServiceInspObservation, that
			// SUPCreateServiceInspApplet uses for this moniker.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionObservation",  "ServiceInspObservation");
			return result;
		}
	}
}

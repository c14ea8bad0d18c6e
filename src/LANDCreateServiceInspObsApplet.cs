/*
 * Adapts the inherited create-observation applet to landscape inspections by naming the landscape
 * search applets it opens and the component monikers it works with. SetDefaultValues keeps the
 * base defaults and adds only the single observation component. It uses the ServiceInspObservation
 * name that LANDCreateServiceInspApplet also uses.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.McTypes;
using Welririx.Exceptions;
using Welririx.AssetManagement.Service;
using Welririx.AssetManagement;
using Welririx.AssetManagement.UI;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LANDCreateServiceInspObsApplet.
	/// </summary>
	public class LANDCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region Protected Properties
		/// <summary>
		/// These three search applet monikers match the ones in LANDCreateServiceInspApplet, so
		/// both create pages open the same severity, observation and component-type searches.
		/// </summary>
		protected override string m_APP_SEVERSEARCH { get{return "Welririx.AssetManagement.Street.LANDServiceObsSeveritySearchApplet";}}
		protected override string m_APP_OBSSEARCH { get{return "Welririx.AssetManagement.Street.LANDServiceObsSearchApplet";}}
		protected override string m_APP_COMPTYPESEARCH { get{return "Welririx.AssetManagement.Street.LANDCompTypeSearchApplet";}}
		protected override string m_MON_SERVINSPTYPEOBS { get{return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeObservation";}}
		protected override string m_MON_SERVINSPTYPESEV { get{return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeObSeverity";}}
		protected override string m_MON_SERVINSP { get{return "Welririx.AssetManagement.Street.LANDServiceInspection";}}
		protected override string m_MON_SAMPLEUNIT { get{return "Welririx.AssetManagement.Street.LANDInspectionSampleUnit";}}
		#endregion
		#region Protected Methods
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();

			// ADD COMPONENTS FOR THIS APPLET'S VIRTUAL COMPONENT
			this.CompList.Add("Welririx.AssetManagement.Street.LANDServiceInspectionObservation", "ServiceInspObservation");
			return res;
		}
		#endregion
	}
}

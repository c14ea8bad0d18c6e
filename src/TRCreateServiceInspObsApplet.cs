/*
 * Points the inherited observation-creation applet at the tree severity, observation and
 * component-type search applets and at the observation, severity, inspection and sample-unit
 * monikers, which match those in TRCreateServiceInspApplet. SetDefaultValues adds the single
 * observation component to CompList after the base defaults.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Street
{
	public class TRCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		#region Overridden Properties
		protected override string			m_APP_SEVERSEARCH
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceObsSeveritySearchApplet";
			}
		}
		protected override string			m_APP_OBSSEARCH
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceObsSearchApplet";
			}
		}
		protected override string			m_APP_COMPTYPESEARCH
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRCompTypeSearchApplet";
			}
		}
		protected override string			m_MON_SERVINSPTYPEOBS
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeObservation";
			}
		}
		protected override string			m_MON_SERVINSPTYPESEV
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeObSeverity";
			}
		}
		protected override string			m_MON_SERVINSP
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspection";
			}
		}
		protected override string			m_MON_SAMPLEUNIT
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRInspectionSampleUnit";
			}
		}
		#endregion
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// Same moniker and ServiceInspObservation key that TRCreateServiceInspApplet
			// registers; the base Result is returned as is.
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionObservation", "ServiceInspObservation" );

			return result;
		}
	}
}

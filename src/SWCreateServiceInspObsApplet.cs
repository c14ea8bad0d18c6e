/*
 * Adapts the generic observation-creation applet to street sidewalks. Its overrides return the
 * sidewalk applet names for the severity, observation and component-type searches. They also
 * return the sidewalk type names for inspection-type observations, severities, inspections and
 * sample units. SetDefaultValues calls the base first and then adds the single sidewalk
 * observation to CompList. The same strings also appear in SWCreateServiceInspApplet, so the two
 * classes stay consistent only if both are edited together.
 */
using Welririx.Core;
using Welririx.Utility;

using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Applets;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.Core.Data;
using Welririx.Core.Persistence;
using Welririx.Core.SmartIDs;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;

using Welririx.Common;

using Welririx.Security;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for CreateServiceInspObsPopApplet.
	/// </summary>
	public class SWCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet 
	{
		
		
		protected override string m_APP_SEVERSEARCH
		{
			get {
                return "Welririx.AssetManagement.Street.SWServiceObsSeveritySearchApplet";
			}
		}

        protected override string m_APP_OBSSEARCH
        {
                get {
                    return "Welririx.AssetManagement.Street.SWServiceObsSearchApplet";
                    }
        }

		protected override string m_APP_COMPTYPESEARCH
		{
			get {
                return "Welririx.AssetManagement.Street.SWCompTypeSearchApplet";
			}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspectionTypeObservation";
				}
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspectionTypeObSeverity";
				}
		}

		protected override string m_MON_SERVINSP
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspection";
				}
		}

		protected override string m_MON_SAMPLEUNIT
		{
			get {
				return "Welririx.AssetManagement.Street.SWInspectionSampleUnit" ;
				}
		}
		
		#region Overloading AssetInfoApplet


		/// <summary>
		/// Only the single observation type is added here, whereas SWCreateServiceInspApplet also
		/// adds the observation collection. The Result from the base is returned untouched.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();   // Call base class first to initialize CompList

			CompList.Add( "Welririx.AssetManagement.Street.SWServiceInspectionObservation", "ServiceInspObservation");
			return rslt;
		}

		#endregion	
	}
}

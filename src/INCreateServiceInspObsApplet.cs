/*
 * Directs the shared observation-creation applet at street-intersection data. The overrides give
 * AssetCreateServiceInspObsApplet the monikers of the intersection severity, observation and
 * component-type search applets, and of the inspection, observation-type, severity and sample-unit
 * components. SetDefaultValues then adds the intersection observation component to the base
 * component list.
 */
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Common;
using Welririx.Common.WhereClause;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	public class INCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
        protected override string m_APP_SEVERSEARCH
            { get { return "Welririx.AssetManagement.Street.INServiceObsSeveritySearchApplet"; } }
        protected override string m_APP_OBSSEARCH
            { get { return "Welririx.AssetManagement.Street.INServiceObsSearchApplet"; } }
        protected override string m_APP_COMPTYPESEARCH
            { get { return "Welririx.AssetManagement.Street.INCompTypeSearchApplet"; } }
        protected override string m_MON_SERVINSPTYPEOBS
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSP
            { get { return "Welririx.AssetManagement.Street.INServiceInspection"; } }
        protected override string m_MON_SAMPLEUNIT
            { get { return "Welririx.AssetManagement.Street.INInspectionSampleUnit"; } }

        protected override Result SetDefaultValues()
        {
            // Base defaults are set first, and the base Result is returned unchanged. Only the
            // single observation is registered, under ServiceInspObservation, the same key the
            // create-inspection applet uses.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }
   }
}

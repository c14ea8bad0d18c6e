/*
 * Points the generic observation-create applet at bridge data. It overrides the monikers of the
 * bridge search applets and of the bridge inspection, observation-type, severity and sample-unit
 * components. SetDefaultValues then registers the bridge observation component after the base
 * defaults.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// bridge inspeciton observation create
    /// </summary>
    public class BRCreateServiceInspObsApplet :	AssetCreateServiceInspObsApplet {
        #region Property Overridden
        /// <summary>
        /// These three search-applet monikers match the ones in BRCreateServiceInspApplet, so both
        /// create screens open the same bridge search applets.
        /// </summary>
        protected override string m_APP_SEVERSEARCH {
            get {
                return "Welririx.AssetManagement.Street.BRServiceObsSeveritySearchApplet";
            }
        }
        protected override string m_APP_OBSSEARCH {
            get {
                return "Welririx.AssetManagement.Street.BRServiceObsSearchApplet";
            }
        }
        protected override string m_APP_COMPTYPESEARCH {
            get {
                return "Welririx.AssetManagement.Street.BRCompTypeSearchApplet";
            }
        }
        protected override string m_MON_SERVINSPTYPEOBS {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeObservation";
            }
        }
        protected override string m_MON_SERVINSPTYPESEV {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeObSeverity";
            }
        }
        protected override string m_MON_SERVINSP {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspection";
            }
        }
        protected override string m_MON_SAMPLEUNIT {
            get {
                return "Welririx.AssetManagement.Street.BRInspectionSampleUnit";
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // The base defaults come first, and the base Result is returned unchanged. The added
            // entry uses the name ServiceInspObservation, the same name BRCreateServiceInspApplet
            // gives this moniker.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }
        #endregion
    }
}

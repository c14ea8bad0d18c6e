using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// Assumes responsibility for implementation specific methods related to Bridge Observation Severity
    /// This class inherits from the Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
    /// </summary>
    public class BRServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet {
        #region Property Overridden
        /// <summary>
        /// Severities are created as bridge severity components.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBSEV {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeObSeverity";
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // ObsSeverity binds the whole severity collection.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return result;
        }
        #endregion
    }
}

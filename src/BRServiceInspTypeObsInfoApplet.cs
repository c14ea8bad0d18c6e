using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// BRServiceInspTypeObsInfoApplet contains methods to support Street Bridge Inspection Type Observation functionality
    /// This class inherits from the AssetServiceInspTypeObsInfoApplet.
    /// </summary>
    public class BRServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet {
        #region Property Overridden
        /// <summary>
        /// Observation definitions are created from the bridge observation type.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeObservation";
            }
        }

        /// <summary>
        /// Observation details are shown in the bridge observation popup.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP {
            get {
                return "Welririx.AssetManagement.Street.BRServiceObsDetailPopApplet";
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // The bind names come from base-class members, so the page and the base stay in step.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return result;
        }
        #endregion
    }
}

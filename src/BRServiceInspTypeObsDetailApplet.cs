using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// BRServiceInspTypeObsDetailApplet contains methods to support Street Bridge Inspection Type Observation Details functionality
    /// This class inherits from the AssetServiceInspTypeObsDetailApplet.
    /// </summary>
    public class BRServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet {
        #region Override Methods
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // InspTypeObs binds one bridge observation definition.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionTypeObservation", "InspTypeObs");
            return result;
        }
        #endregion
    }
}

using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// BRServInspTypeDetailApplet contains methods to support Street Bridge Inspection Type Details functionality
    /// This class inherits from the AssetServInspTypeDetailApplet.
    /// </summary>
    public class BRServInspTypeDetailApplet : AssetServInspTypeDetailApplet {
        #region Override Methods
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // Binds one bridge inspection type as InspType for the detail page.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionType", "InspType");
            return result;
        }
        #endregion
    }
}

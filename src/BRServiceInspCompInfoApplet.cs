using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// BRServiceInspCompInfoApplet contains methods to support Street Bridge Inspection Type Component functionality
    /// This class inherits from the AssetServiceInspCompInfoApplet.
    /// </summary>
    public class BRServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet {
        #region Property Overridden
        /// <summary>
        /// Despite its name, this resolves to the bridge inspection type component.
        /// </summary>
        protected override string m_MON_SERVTYPES {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionType";
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // InspType binds the parent inspection type for the component list.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionType", "InspType");
            return result;
        }
        #endregion
    }
}

using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// BRServiceInspIndexInfoApplet contains methods to support Street Bridge Inspection Type Index functionality
    /// This class inherits from the AssetServiceInspIndexInfoApplet.
    /// </summary>
    public class BRServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet {
        #region Property Overridden
        /// <summary>
        /// Limits index definitions to the bridge asset type.
        /// </summary>
        protected override int m_AssetType {
            get {
                return (int) HTEAssetClass.AssetType.Bridge;
            }
        }
        protected override string m_MON_SERVINSPNDX {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeIndex";
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // Adds the bridge index collection as InspIndexes after the base defaults.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionTypeIndexCollection", "InspIndexes");
            return result;
        }
        #endregion
    }
}

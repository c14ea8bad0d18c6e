/*
 * Gives the generic inspection-type info applet its bridge values: the parent access-group key for
 * bridge inspections, the matching access-group path, and the bridge inspection-type moniker.
 * SetDefaultValues registers both the single type and its collection.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// BRServiceInspTypeInfoApplet contains methods to support Street Bridge Inspection Type functionality
    /// This class inherits from the AssetServiceInspTypeInfoApplet.
    /// </summary>
    public class BRServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet {
        #region Property Overridden
        /// <summary>
        /// The Groups enum value is cast to int. This key and the path below both refer to bridge
        /// inspections, so they should be changed together.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey {
            get {
                return (int) AccessGroup.Groups.BridgeInspections;
            }
        }
        protected override string m_InspTypeAccessGroupPath {
            get {
                return "Asset Management/Street/Bridge/Inspections/";
            }
        }
        protected override string m_MON_SERVINSPTYPE {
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
            // After the base defaults, the single component is registered as InspType and the
            // collection as InspTypes. The base Result is returned.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionTypeCollection", "InspTypes");
            return result;
        }
        #endregion
    }
}

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// Contains methods to provide additional information for Bridge Component Types.
    /// This class will have all the specific implementations to support BR Component Types 
    /// This class inherits from the AssetCompTypeSearchApplet
    /// </summary>
    public class BRCompTypeSearchApplet : AssetCompTypeSearchApplet {
        #region Property Overridden
        /// <summary>
        /// The moniker and bind name have to name the same bridge component type.
        /// </summary>
        protected override string m_MONIKER {
            get {
                return "Welririx.AssetManagement.Street.BRComponentType";
            }
        }
        protected override string m_BIND {
            get {
                return "BRComponentType";
            }
        }
        /// <summary>
        /// Links the asset to its components; used to narrow the component types down to those on
        /// the asset.
        /// </summary>
        protected override string m_MON_ASSETLINK {
            get {
                return "Welririx.AssetManagement.Street.BRLinkComponent";
            }
        }
        /// <summary>
        /// Limits the component types to those set up on the inspection type.
        /// </summary>
        protected override string m_MON_INSPTYPECOMP {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeComp";
            }
        }
        /// <summary>
        /// The field path of the component type code that the search returns.
        /// </summary>
        protected override string m_COMPTYPE {
            get {
                return "ComponentType.Code";
            }
        }
        #endregion
    }
}

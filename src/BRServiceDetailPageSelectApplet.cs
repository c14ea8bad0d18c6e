namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// BRServiceDetailPageSelectApplet contains methods to support the dynamic page select when Viewing Inspection Detail
    /// hyperlinks, based on the value of the selected detail items Mobile Platform field.
    /// This class inherits from the AssetServiceDetailPageSelectApplet.
    /// </summary>
    public class BRServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet {
        #region Property Overridden
        /// <summary>
        /// The moniker and bind name have to name the same bridge detail type.
        /// </summary>
        protected override string m_MONIKER {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionDetail";
            }
        }
        /// <summary>
        /// Bind name without the namespace, which the page selection uses.
        /// </summary>
        protected override string m_BIND {
            get {
                return "BRServiceInspectionDetail";
            }
        }
        #endregion
    }
}

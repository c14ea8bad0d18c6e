namespace Welririx.AssetManagement.Street {

    /// <summary>
    /// Contains methods to provide additional information for Bridge Inspection Types.
    /// This class inherits from the AssetOpenInstructionApplet
    /// </summary>
    public class BROpenInstructionApplet : AssetOpenInstructionApplet {
        #region Property Overridden
        /// <summary>
        /// Loads instruction text from the bridge inspection type.
        /// </summary>
        protected override string m_MON_SERVINSP {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionType";
            }
        }
        #endregion
    }
}

using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// Contains methods which supports retrieving the inspection type detail to display on the details pop up according
    /// to the code defined as in configuration.
    /// </summary>
    public class BRServiceDetailPopApplet : AssetServiceDetailPopApplet {
        #region Property Overridden
        /// <summary>
        /// The detail record that is shown in the popup.
        /// </summary>
        protected override string m_MON_SERVINSPDETAIL {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionDetail";
            }
        }

        /// <summary>
        /// Chooses the page for the detail link from the detail item's configuration.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL {
            get {
                return "Welririx.AssetManagement.Street.BRServiceDetailPageSelectApplet";
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// The applet that is opened to create a new detail from the popup.
        /// </summary>
        protected override string m_APP_SERVINSPCREATEDETAIL {
            get {
                return "Welririx.AssetManagement.Street.BRCreateServiceTypeDetailApplet";
            }
        }
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // Adds the detail component as ServiceInspDetail after the base defaults.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
        #endregion
    }
}

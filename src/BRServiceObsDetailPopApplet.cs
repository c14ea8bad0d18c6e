namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// Contains methods which supports retrieving the inspection type observation detail to display on the details pop up according
    /// to the code defined as in configuration.
    /// </summary>
    public class BRServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet {
        #region Property Overridden
        /// <summary>
        /// The observation record shown in the popup.
        /// </summary>
        protected override string m_MON_SERVINSPOBS {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionObservation";
            }
        }

        /// <summary>
        /// Uses the same page selector as the detail popup.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL {
            get {
                return "Welririx.AssetManagement.Street.BRServiceDetailPageSelectApplet";
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Creating a detail from here reuses the bridge detail-create applet.
        /// </summary>
        protected override string m_APP_SERVINSPCREATEDETAIL {
            get {
                return "Welririx.AssetManagement.Street.BRCreateServiceTypeDetailApplet";
            }
        }
        #endregion
    }
}

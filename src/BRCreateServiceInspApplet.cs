/*
 * Adapts the generic create-service-inspection applet to street bridges by overriding properties
 * that base-class code reads through virtual dispatch. These properties give the page path and
 * file name, the display and type labels, the access-group path, the monikers of the bridge
 * inspection data components, and the monikers of the bridge applets this screen opens.
 * SetDefaultValues then registers the bridge components under the names the applet uses. Apart
 * from those registrations, every member only returns a fixed string, so the bridge behaviour
 * differs from other asset types only through these values.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// BRCreateServiceInspApplet contains methods to support Create Service Inspection UI functionality.
    /// This class inherits AssetCreateServiceInspApplet to implement Street Bridge business logic.
    /// </summary>
    public class BRCreateServiceInspApplet : AssetCreateServiceInspApplet {
        #region Property Overridden
        /// <summary>
        /// Built on PagePath, so the location moves with PagePath. The file name at the end and
        /// m_PAGE_CREATESERVINSPNAME are two separate literals for the same page, so a rename has
        /// to change both.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP {
            get {
                return PagePath + "/Bridge/BRCreateServiceInspection.aspx";
            }
        }
        protected override string m_PAGE_CREATESERVINSPNAME {
            get {
                return "BRCreateServiceInspection.aspx";
            }
        }
        /// <summary>
        /// This display label and the lowercase value in m_ASSETTYPE are independent strings, so
        /// changing one leaves the other as it is.
        /// </summary>
        protected override string m_ASSETNAME {
            get {
                return "Street Bridge";
            }
        }
        protected override string m_ASSETTYPE {
            get {
                return "bridge";
            }
        }
        /// <summary>
        /// Ends with a slash. BRUpdateServiceInspApplet and BRServiceInspTypeInfoApplet return the
        /// same literal, so editing it here alone leaves the three applets with different paths.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath {
            get {
                return "Asset Management/Street/Bridge/Inspections/";
            }
        }
        /// <summary>
        /// The monikers from here through m_MON_SAMPLEUNIT are dotted names under
        /// Welririx.AssetManagement.Street that identify the bridge inspection data components.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionType";
            }
        }
        protected override string m_MON_SERVINSPTYPEDETAIL {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeDetail";
            }
        }
        protected override string m_MON_SERVINSP {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspection";
            }
        }
        protected override string m_MON_INDXHIST {
            get {
                return "Welririx.AssetManagement.Street.BRIndexHistory";
            }
        }
        protected override string m_MON_SERVINSPTYPEINDX {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeIndex";
            }
        }
        protected override string m_MON_SERVINSPTYPEOBS {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeObservation";
            }
        }
        protected override string m_MON_SERVINSPTYPESEV {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeObSeverity";
            }
        }
        protected override string m_MON_SERVINSPOBS {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionObservation";
            }
        }
        protected override string m_MON_SAMPLEUNIT {
            get {
                return "Welririx.AssetManagement.Street.BRInspectionSampleUnit";
            }
        }
        /// <summary>
        /// These applet monikers name classes in this namespace, such as BRUpdateServiceInspApplet
        /// and BROpenInstructionApplet. The link is by text only, so renaming one of those classes
        /// means changing the string here too.
        /// </summary>
        protected override string m_APP_INFOVIEWER {
            get {
                return "Welririx.AssetManagement.Street.BRUpdateServiceInspApplet";
            }
        }
        protected override string m_APP_INFOBUTTON {
            get {
                return "Welririx.AssetManagement.Street.BROpenInstructionApplet";
            }
        }
        /// <summary>
        /// BRCreateServiceInspObsApplet returns the same three search-applet monikers.
        /// </summary>
        protected override string m_APP_SEVERSEARCH {
            get {
                return "Welririx.AssetManagement.Street.BRServiceObsSeveritySearchApplet";
            }
        }
        protected override string m_APP_OBSSEARCH {
            get {
                return			"Welririx.AssetManagement.Street.BRServiceObsSearchApplet";
            }
        }
        protected override string m_APP_COMPTYPESEARCH {
            get {
                return "Welririx.AssetManagement.Street.BRCompTypeSearchApplet";
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // The base defaults are registered first, and its Result is the one returned. The
            // outcomes of the Add calls are not checked and do not feed into that result.
            Result result = base.SetDefaultValues();
            // Each line pairs a bridge moniker with the name the applet uses for it. The first
            // three pairs repeat the ones BRUpdateServiceInspApplet adds, and the observation pair
            // repeats BRCreateServiceInspObsApplet's.
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Street.BRIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }
        #endregion
    }
}

/*
 * Configures the generic inspection-type maintenance applet for bridges. The asset type is the
 * Bridge value of HTEAssetClass.AssetType, converted to int. The other properties name the bridge
 * inspection-type, observation, severity and index components. They also name the bridge applets
 * that show type info, details, indexes, observations, severities and components. SetDefaultValues
 * adds the bridge type, observation, severity and component entries after the base defaults.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Street {

    /// <summary>
    /// Contains methods to manage Street Bridge Inspection Type.
    /// This class inherits from the AssetInspectionTypeApplet
    /// </summary>
    public class BRInspectionTypeApplet : AssetInspectionTypeApplet {
        #region Property Overridden
        /// <summary>
        /// The enum value is cast to int. BRLookupServiceInspApplet and
        /// BRServiceInspIndexInfoApplet return the same cast value.
        /// </summary>
        protected override int m_AssetType {
            get {
                return (int) HTEAssetClass.AssetType.Bridge;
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
        protected override string m_MON_SERVINSPTYPE {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionType";
            }
        }
        /// <summary>
        /// The property name uses NDX here, while the create and update applets use INDX for the
        /// same moniker. Each override name has to match the property declared in its own base
        /// class.
        /// </summary>
        protected override string m_MON_SERVINSPTYPENDX {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeIndex";
            }
        }
        /// <summary>
        /// Each applet moniker from here on names one of the bridge applet classes in this
        /// namespace. The link is by text only, so renaming such a class needs the string here
        /// changed as well.
        /// </summary>
        protected override string m_APP_SERVINSPINFO {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspTypeInfoApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPEINFO {
            get {
                return "Welririx.AssetManagement.Street.BRServInspTypeDetailApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPENDXINFO {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspIndexInfoApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPEDETAIL {
            get {
                return "Welririx.AssetManagement.Street.BRServiceTypeDetailPageApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPEOBSINFO {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspTypeObsInfoApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspTypeObsDetailApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPESEVINFO {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspTypeObsSevInfoApplet";
            }
        }
        protected override string m_APP_SERVINSPTYPECOMPINFO {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspCompInfoApplet";
            }
        }
        #endregion

        #region Methods Overridden
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // The base entries are added first, and the base Result is returned. ServiceInspType
            // is the same name the create and update inspection applets use for this moniker.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionTypeComp", "ServInspTypeComp");
            return result;
        }
        #endregion
    }
}

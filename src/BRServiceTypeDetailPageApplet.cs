using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// Contains methods to support the Production Details Collection Page for Street Bridge Service Types
    /// </summary>
    public class BRServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet {
        #region Override Methods
        /// <summary>
        /// The create action opens the bridge detail-create applet.
        /// </summary>
        protected override string m_APP_CREATESERVDETAIL {
            get {
                return "Welririx.AssetManagement.Street.BRCreateServiceTypeDetailApplet";
            }
        }
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // DetailLinks binds the bridge detail collection on this page.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionTypeDetailCollection", "DetailLinks");
            return result;
        }
        #endregion
    }
}

using Welririx.Core;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// Contains methods to support the Production Details Collection Page for Street Bridge Service Types
    /// </summary>
    public class BRCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet {
        #region Override Methods
        /// <summary>
        /// The create page builds bridge type detail records.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEDETAIL {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeDetail";
            }
        }
        /// <summary>
        /// The popup that is opened after a detail is created.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP {
            get {
                return "Welririx.AssetManagement.Street.BRServiceDetailPopApplet";
            }
        }
        /// <summary>
        /// Initial values for this collection
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues() {
            // Adds the bridge inspection detail under the bind name ServiceInspDetail.
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.BRServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
        #endregion
    }
}

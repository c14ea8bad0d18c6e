/*
 * Bridge version of the inspection lookup. It names the bridge lookup control, reports the Bridge
 * asset type, and deletes an inspection only after loading it by number.
 */
using Welririx.Core;
using Welririx.Core.Component;

namespace Welririx.AssetManagement.Street {

    /// <summary>
    /// Summary description for BRLookupServiceInspApplet.		
    /// </summary>
    public class BRLookupServiceInspApplet : LookupServiceInspApplet {
        #region Property Overridden
        protected override string PageUrl {
            get {
                return PagePath + "/Bridge/BRLookupServiceInsp.ascx";
            }
        }
        protected override int m_AssetType {
            get {
                return (int) HTEAssetClass.AssetType.Bridge;
            }
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Loads a bridge inspection for the current user by InspKey and deletes it only when the
        /// load succeeded and found data. When no data is found, or the load fails, the load's
        /// Result is returned and no delete is attempted.
        /// </summary>
        protected override Result DeleteInspection(int InspKey) {
            Result result = Result.Success;

            IBRServiceInspection myServInsp = (IBRServiceInspection) NewComponent("Welririx.AssetManagement.Street.BRServiceInspection", CurrentUser);
            myServInsp.InspectionNumber = InspKey;

            result = myServInsp.LoadByKey();
            if(result.IsSuccess && !result.IsNoDataFound) {
                result = myServInsp.Delete();
            }

            return result;

        }
        #endregion
    }
}

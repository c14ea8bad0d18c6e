/*
 * Drives the creation of a new street sign asset. SetDefaultValues adds an unloaded StreetSign
 * component under m_ASSET, and InitialLoad prepares the create screen. OnNextFromCreateAsset and
 * FinishRule both stop when DoesUnitIDExist finds the entered ID already stored. Otherwise
 * FinishRule adds the asset and updates its associated assets. It then passes the new key and ID
 * to a status applet, along with the info viewer applet name.
 */
using System;
using System.Web;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// StreetSignApplet.	
    /// </summary>
    public class StreetSignApplet : AssetManagementApplet {
        protected override string m_ASSET => "StreetSign";
        public override string CreatePageURL {
            get { return $"{PagePath}/Sign/CreateStreetSignAsset.aspx"; }
        }

        public override string AddPageURL {
            get { return $"{PagePath}/Sign/StreetSignAdd.aspx"; }
        }

        /// <summary>
        /// Name: DoesUnitIDExist
        /// Desc: Returns true if the unit id exists on the database
        /// </summary>
        /// <returns></returns>
        protected bool DoesUnitIDExist(string UnitID) {
            // A separate StreetSign component is loaded by ID. Only a no-data-found result counts
            // as absent, so any other load outcome, including a failure, is treated as the ID
            // existing. For example, an unused ID gives IsNoDataFound true and the method returns
            // false.
            Result result = Result.Success;
            IStreetSign aStreetSign = (IStreetSign)this.NewComponent("Welririx.AssetManagement.Street.StreetSign");
            aStreetSign.ID = UnitID;
            result = aStreetSign.LoadByID();
            return !result.IsNoDataFound;
        } //DoesUnitIDExist

        protected override Result SetDefaultValues() {
            Result result = base.SetDefaultValues();
            if (result.IsSuccess) {
                IStreetSign aAsset = (IStreetSign)this.NewComponent("Welririx.AssetManagement.Street.StreetSign");
                // AutoLoad is off and collections are processed recursively for the asset about to
                // be created. The component is added only when the base defaults succeeded.
                aAsset.AutoLoad = false;
                aAsset.ProcessCollectionsRecursively = true;
                base.CompList.Add(aAsset, m_ASSET);
            }
            return result;
        }

        protected override Result InitialLoad() {
            Result result = Result.Success;
            base.SetViewTabTitle(base.GetLocalString("CreateAssetTitle"));
            // The mounting height UOM list is filled only if the base load succeeded, and its
            // result is combined with the base result.
            result = base.InitialLoad(20);

            if (result.IsSuccess) {
                result += base.LoadUOMDropDownBox("ddbMountingHeightUOM", "LENGTH");
            }
            return result;
        }

        public override Result OnNextFromCreateAsset() {
            Result result = Result.Success;
            // Failed page validation or a missing asset component returns Success without
            // advancing. A duplicate ID also stays on the page, with a message on EBUnitID. Only a
            // new ID reaches the base navigation.
            if (base.ValidatePageControls()) {
                IStreetSign aAsset = (IStreetSign)this.CompList.GetByID(m_ASSET);
                if (aAsset != null) {
                    if (DoesUnitIDExist(aAsset.ID)) {
                        result = Result.Success;
                        string sValue = "IDExists";
                        // sValue is passed by ref to LoadLocalString and then shown as the
                        // validation message beside the unit ID field.
                        result += LoadLocalString(ref sValue, "IDExists");
                        base.SetValidationMessage("EBUnitID", sValue);
                    }
                    else {
                        result = base.OnNextFromCreateAsset();
                    }
                }
            }
            return result;
        }

        public Result FinishRule() {
            Result result = Result.Success;
            try {
                if (base.ValidatePageControls()) {
                    result = ValidateChildApplets();
                    // The add goes ahead only when child validation succeeded with Information
                    // severity. Any other outcome is returned unchanged.
                    if (result.IsSuccess && result.Severity == ResultSeverity.Information) {
                        IStreetSign aAsset = (IStreetSign)this.CompList.GetByID(m_ASSET);
                        if (aAsset != null) {
                            // The duplicate check repeats at finish. Here a clash is reported in a
                            // message box rather than on the field, and nothing is added.
                            if (DoesUnitIDExist(aAsset.ID)) {
                                result = Result.Success;
                                string sValue = "IDExists";
                                result += LoadLocalString(ref sValue, "IDExists");
                                OpenMessageBox(sValue);
                            }
                            else {
                                result = aAsset.AddAsset();
                                if (result.IsSuccess) {
                                    // Associated assets are updated only when the add succeeded,
                                    // using the key the asset holds after AddAsset.
                                    result += this.UpdateAssocAssets(aAsset.AssetKey);
                                }
                                if (result.IsSuccess) {
                                    // Unless the applet runs in its own window, it returns to the
                                    // home page before the status applet is called.
                                    if (!IsNewWindow) {
                                        ReturnToHomePage();
                                    }
                                    int assetKey = aAsset.AssetKey;
                                    string assetId = aAsset.ID;

                                    string sValue2 = "SuccessAdded";
                                    result += LoadLocalString(ref sValue2, "SuccessAdded");

                                    // The status applet receives the new asset key, the success
                                    // text and the ID. It also gets the info viewer applet name
                                    // and the key again as further arguments.
                                    base.CallChildApplet(
                                        "Welririx.AssetManagement.AssetManagementStatusApplet",
                                        null,
                                        true,
                                        assetKey,
                                        sValue2,
                                        assetId,
                                        "Welririx.AssetManagement.Street.StreetSignInfoViewerApplet",
                                        assetKey);

                                    // The applet is marked clean only after the add, the
                                    // associated-asset update and the success message steps all
                                    // ran.
                                    this.IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e) {
                // An exception anywhere is shown in an error box, and the last assigned result is
                // returned. A throw after a successful step can therefore still return success.
                base.OpenErrorBox(e);
            }
            return result;
        }
    } //StreetSignApplet

} //end of namespace Welririx.AssetManagement.Street

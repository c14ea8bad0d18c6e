/*
 * Shows and edits an existing street sign in a tabbed viewer window. SetDefaultValues adds a
 * StreetSign component under the private ID StreetSign. InitView loads it by asset key and opens
 * the viewer page. InitialLoad then stamps each tab with this applet's instance ID and fills the
 * location tab straight away. The Rule_swp methods fill the other tabs on demand through FillTab.
 * DefaultUpdateRule blocks saving when the unit ID duplicates another asset.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// StreetSignInfoViewerApplet.	
	/// </summary>
	public class StreetSignInfoViewerApplet : AssetInfoViewerApplet {
        private const string m_ASSET = "StreetSign";
        protected override string m_APP_CREATESERVINSP => "Welririx.AssetManagement.Street.SIGNCreateServiceInspApplet";
        protected override string m_APP_CREATEASSET => "Welririx.AssetManagement.Street.StreetSignApplet";
        protected override string m_PAGE_INFOVIEWER => $"{base.PagePath}/Sign/StreetSignInfoViewer.aspx";

        protected override Result SetDefaultValues() {

            Result result = Result.Success;
            try {
                // If NewComponent or Add throws, the error box is shown and the result of
                // base.SetDefaultValues is still returned.
                result = base.SetDefaultValues();
                base.CompList.Add(
                    base.NewComponent("Welririx.AssetManagement.Street.StreetSign",
                    base.Context.CurrentUser),
                    m_ASSET);
            }
            catch (Exception e) {
                base.OpenErrorBox(e);
            }
            return result;
        } //SetDefaultValues
               
        /// <summary>
        /// Name: InitView
        /// Desc: launch/initialize the applet
        /// Parm: 
        /// Retn: 
        /// </summary>
        public override Result InitView(object objKey) {
            // objKey goes to InitInfoViewer as is, and is also converted to an int asset key. The
            // window opens only when the sign loads by that key. Otherwise a message box is shown
            // and the failed load result is returned. If the component is missing from CompList,
            // the exception raised goes to OpenErrorBox.
            Result result = Result.Success;
            try {
                base.InitInfoViewer(objKey, m_ASSET);

                int assetKey = Converter.CastToInt(objKey);

                //load street sign
                IStreetSign aAsset = (IStreetSign)base.CompList.GetByID(m_ASSET);
                aAsset.AssetKey = assetKey;
                result = aAsset.LoadByKey();
                if (result.IsSuccess) {
                    // This URL matches the one m_PAGE_INFOVIEWER builds, and the window takes this
                    // applet's Width and Height.
                    result = base.OpenWindow($"{base.PagePath}/Sign/StreetSignInfoViewer.aspx", this.Width, this.Height);
                }
                else {
                    OpenMessageBox("Could not open InfoViewer: failed to load Street Sign.");
                }
            }
            catch (Exception e) {
                base.OpenErrorBox(e);
            }
            return result;
        }//initView

        /// Name: InitialLoad
        /// Desc: loads components and attributes when the screen is first shown
        /// Parm:
        /// Retn: result of action
        protected override Result InitialLoad() {

            // Tabs are skipped entirely when no TPViewer control is found. Each tab found gets
            // this applet's instance ID. Only the tab whose Method is Rule_swpLocation has content
            // loaded here, and that load replaces result rather than adding to it.
            Result result = Result.Success;

            TabPane infoTabs = (TabPane)FindControl("TPViewer");
            if (infoTabs != null) {
                foreach (TabPage tp in infoTabs.Controls) {
                    tp.AppletId = VContext.InstanceId;
                    switch (tp.Method) {
                        case "Rule_swpLocation":
                            result = tp.LoadContent($"{base.PagePath}/Sign/SIGNViewer_Location.ascx");
                            break;
                        default:
                            break;
                    }
                }
            }

            IStreetSign aAsset = (IStreetSign)base.CompList.GetByID(m_ASSET);
            if (aAsset != null) {
                // The base load uses the key already on the component and runs only when the
                // component exists. Its result is combined with the tab result; with no component,
                // only the tab result is returned.
                result += base.InitialLoad(aAsset.AssetKey, 20);
            }
            return result;
        }//InitialLoad

        /// <summary>
        /// Name: InitialLoad
        /// Desc: loads components and attributes when the screen is first shown
        /// Parm: string containing 'ID' - must be an ID, will not load on AssetKey
        /// Retn: result of action
        /// </summary>
        protected override Result InitialLoad(string id) {
            // The mounting height UOM drop-down is filled before base.InitialLoad(id) runs. Both
            // calls execute even if the first fails, and their results are combined.
            Result result = Result.Success;
            result += base.LoadUOMDropDownBox("ddbMountingHeightUOM", "LENGTH");
            result += base.InitialLoad(id);

            return result;
        }

        /// <summary>
        /// Name: DefaultUpdateRule
        /// Desc: updates the record 
        /// Parm: 
        /// Retn: result of action
        /// </summary>
        public override Result DefaultUpdateRule() {
            // A null component returns Success without saving. IsDuplicateID on the asset decides
            // the path. A duplicate puts the localized IDExists text on EBUnitID and skips the
            // save. Otherwise the base update rule runs and its result replaces Success.
            Result result = Result.Success;

            IStreetSign aAsset = (IStreetSign)base.CompList.GetByID(m_ASSET);
            if (aAsset != null) {
                if (base.IsDuplicateID(aAsset)) {
                    result = Result.Success;
                    string sValue = "IDExists";
                    result += LoadLocalString(ref sValue, "IDExists");
                    base.SetValidationMessage("EBUnitID", sValue);
                }
                else {
                    if (result.IsSuccess) {
                        result = base.DefaultUpdateRule();
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Each Rule_swp method fills the tab named by keys[0] with one viewer control. An empty
        /// keys array or a non-string first key throws before FillTab runs.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{PagePath}/Sign/SIGNViewer_Location.ascx");
            return result;
        }

        public Result Rule_swpStructural(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{PagePath}/Sign/SIGNViewer_Structural.ascx");
            return result;
        }

        public Result Rule_swpAssociated(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{PagePath}/Sign/SIGNViewer_Associated.ascx");
            // The safety message collection is loaded even when FillTab failed, and both results
            // are combined.
            result += base.LoadSafetyMessageCollection();
            return result;
        }

        public Result Rule_swpInformation(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{ PagePath }/Sign/SIGNViewer_Information.ascx");
            return result;
        }
        
        public Result Rule_swpAttach(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{ PagePath }/Sign/SIGNViewer_Attachment.ascx");
            return result;
        }
        public Result Rule_swpComments(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{ PagePath }/Sign/SIGNViewer_Comments.ascx");
            return result;
        }
        public Result Rule_swpSecondarySigns(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], $"{ PagePath }/Sign/SIGNViewer_SecondarySigns.ascx");
            return result;
        }
    } //StreetSignInfoViewerApplet
    
} //end of namespace Welririx.AssetManagement.Street

/*
 * Code-behind paired by name with the BRUpdateServiceInsp_Attach.ascx control that
 * SwapRule_Attachments loads. It declares the tab's controls and attaches Page_Load to Load during
 * OnInit.
 */
using System;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// This class handles the BR specific attachments functionality
    /// </summary>
    public class BRUpdateServiceInsp_Attach : System.Web.UI.UserControl {
        #region UIElements
        /// <summary>
        /// gcSafetyMessageKey, gcSortOrder and tpInfo are declared in each of the four
        /// BRUpdateServiceInsp_ tab classes. Like the other fields, they are set only when the
        /// markup has controls with the same IDs.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;
        #endregion

        #region EventHandlers
        private void Page_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// The handler is wired before base.OnInit, in the same order as the other
        /// BRUpdateServiceInsp controls.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}

/*
 * Code-behind paired by name with the BRUpdateServiceInsp_Safety.ascx control that SwapRule_Safety
 * loads. It declares the safety-message grid and its columns and attaches Page_Load to Load during
 * OnInit.
 */
using System;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// This class handles the BR specific safety messages functionality
    /// </summary>
    public class BRUpdateServiceInsp_Safety : System.Web.UI.UserControl {
        #region UIElements
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        /// <summary>
        /// gdSafetyMessage uses the same ID as in BRUpdateServiceInsp; the field is set only if the
        /// markup declares a Grid with that ID.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;
        #endregion

        #region EventHandlers
        private void Page_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// The handler is attached before base.OnInit, matching the other tab controls.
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

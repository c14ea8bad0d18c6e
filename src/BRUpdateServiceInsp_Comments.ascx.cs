/*
 * Code-behind paired by name with the BRUpdateServiceInsp_Comments.ascx control that
 * SwapRule_Comments loads. It declares the comment editor and its group box and attaches Page_Load
 * to Load during OnInit.
 */
using System;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// This class handles the BR specific comments functionality
    /// </summary>
    public class BRUpdateServiceInsp_Comments : System.Web.UI.UserControl {
        #region UIElements
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        /// <summary>
        /// HTMLComments1 and CommentGroupBox use the same IDs as in BRUpdateServiceInsp, so markup
        /// shared between the two controls binds to both.
        /// </summary>
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;
        #endregion

        #region EventHandlers
        private void Page_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Wiring Load before base.OnInit keeps Page_Load attached for every request.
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

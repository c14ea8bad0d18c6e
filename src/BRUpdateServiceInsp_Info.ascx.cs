/*
 * Code-behind paired by name with the BRUpdateServiceInsp_Info.ascx control that
 * SwapRule_Information loads. It declares the index grid, plan key, crew, people and date boxes,
 * and the schedule group box, and attaches Page_Load to Load during OnInit.
 */
using System;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// This class handles the BR specific inspection information functionality
    /// </summary>
    public class BRUpdateServiceInsp_Info : System.Web.UI.UserControl {
        #region UIElements
        /// <summary>
        /// GridIndexes and the edit boxes repeat IDs from BRUpdateServiceInsp. The group box here
        /// is scheduleGroupBox rather than GroupBox1 or GroupBox2, so markup has to use this ID for
        /// the field to be set.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;
        #endregion

        #region EventHandlers
        private void Page_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit; without it the Load event would have no
        /// handler from this class.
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

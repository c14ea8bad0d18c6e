/*
 * Code-behind for the bridge update-inspection user control. It declares the controls its markup
 * is expected to hold and, during OnInit, attaches Page_Load (which has no body) to the Load
 * event.
 */
using System;

namespace Welririx.AssetManagement.Street {

    /// <summary>
    /// This class handles the BR specific Bridge Update Service Inspection functionality
    /// </summary>
    public class BRUpdateServiceInsp : System.Web.UI.UserControl {
        #region UIElements
        /// <summary>
        /// In ASP.NET these protected fields are set only when markup inheriting this class
        /// declares controls with the same IDs and types; renaming on either side leaves the field
        /// null. This set combines controls that the _Info, _Safety, _Attach and _Comments tab
        /// classes also declare separately, such as GridIndexes, gdSafetyMessage, AttachmentsCtl1
        /// and HTMLComments1.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebInspKey;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.Button infoButton;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        #endregion

        #region EventHandlers
        private void Page_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit, so the Load handler is attached before Load
        /// is raised. Without this call Page_Load would never run.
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

/*
 * Code-behind for the sign service inspection update control, which the update applet opens
 * through PageUrl. It has no logic of its own. It declares the controls the applet fills, and
 * their field names must match the control IDs in the markup for ASP.NET to bind them. Its only
 * behaviour is an empty Load handler.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street {
    public class SIGNUpdateServiceInsp : System.Web.UI.UserControl {
        protected EditBox ebInspKey;
        protected EditBox inspTypeEditBox;
        protected AssetControl ACAsset;
        protected EditBox assetLengthEditBox;
        protected DropDownBox ddbLengthUOM;
        protected EditBox assetWidthEditBox;
        protected DropDownBox ddbWidthUOM;
        protected Button infoButton;
        protected GroupBox GroupBox1;
        protected EditBox scheduledDateEditBox;
        protected EditBox crewEditBox;
        protected EditBox startDateEditBox;
        protected EditBox completedDateEditBox;
        protected EditBox expireDateEditBox;
        protected EditBox crewLeaderEditBox;
        protected EditBox completedByEditBox;
        protected GroupBox GroupBox2;
        protected Grid GridIndexes;
        protected AttachmentsCtl AttachmentsCtl1;
        protected HTMLComments HTMLComments1;
        protected Grid gdSafetyMessage;
        protected EditBox ebPlanKey;
        protected GroupBox CommentGroupBox;

        private void Page_Load(object sender, System.EventArgs e) { }

        /// <summary>
        /// InitializeComponent runs in OnInit so the Load handler is attached before the page
        /// raises Load. The handler itself does nothing.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}

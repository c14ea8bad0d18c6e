/*
 * Code-behind declaring the controls of the intersection service-inspection update control. These
 * are the inspection and plan keys, the inspection type and asset, length and width with unit
 * dropdowns, and schedule, crew and completion fields. It also declares an index grid,
 * attachments, HTML comments and a safety-message grid. Only the empty Page_Load is wired, so the
 * behaviour of the control comes from elsewhere.
 */
using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;

namespace Welririx.AssetManagement.Street
{
	public class INUpdateServiceInsp: System.Web.UI.UserControl
	{
        protected EditBox ebInspKey;
        protected EditBox inspTypeEditBox;
        protected AssetControl ACAsset;
        protected EditBox assetLengthEditBox;
		/// <summary>
		/// Length and width each pair an edit box with its own unit-of-measure dropdown.
		/// </summary>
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

        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        protected override void OnInit(System.EventArgs e)
        {
            // Page_Load is attached before base.OnInit so the handler is in place when Load fires.
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
   }
}

/*
 * Code-behind for the light update-service-inspection user control, which the update applet loads
 * through its PageUrl. ASP.NET binds its protected fields to the same-named controls in the
 * markup. The control has no logic of its own, and its Load handler is empty, so these fields
 * exist only to be reached from code.
 */
namespace Welririx.AssetManagement.Street {
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;

	public class LGHTUpdateServiceInsp : System.Web.UI.UserControl {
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
		/// <summary>
		/// GridIndexes and gdSafetyMessage are the two grid controls on this control; the remaining
		/// fields are edit boxes, drop-downs, group boxes and single-purpose controls.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.EditBox ebUsageReading;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

		/// <summary>
		/// Attached in InitializeComponent but left empty, so loading this control changes none of
		/// its fields.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e) {
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load handler is registered before the
		/// rest of initialisation continues.
		/// </summary>
		override protected void OnInit(System.EventArgs e) {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

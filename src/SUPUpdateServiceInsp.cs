/*
 * Code-behind for the support inspection update control, the file SUPUpdateServiceInspApplet's
 * PageUrl points to. Its fields cover the inspection key, type, asset and size with units, the
 * schedule dates and crew, the index grid, the safety message grid, attachments, comments and plan
 * key. Page_Load is empty, and OnInit only attaches it to the Load event before the base init.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Style.Web;

using Welririx.Security;

using Welririx.Database;
using Welririx.Utility;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street {
	// <summary>
	// Summary description for SUPUpdateServiceInsp.
	// </summary>
	public class SUPUpdateServiceInsp : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each field name must match a control ID in the markup; a field with no matching control
		/// stays null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox           ebInspKey;
		protected Welririx.UI.Web.Controls.EditBox           inspTypeEditBox;
		protected Welririx.UI.Web.Controls.AssetControl      ACAsset;
		protected Welririx.UI.Web.Controls.EditBox           assetLengthEditBox;
		/// <summary>
		/// Unit-of-measure lists paired with the length and width boxes next to them.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox       ddbLengthUOM;
		protected Welririx.UI.Web.Controls.EditBox           assetWidthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox       ddbWidthUOM;
		protected Welririx.UI.Web.Controls.Button            infoButton;
		protected Welririx.UI.Web.Controls.GroupBox          GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox           scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox           crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox           startDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox           completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox           expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox           crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox           completedByEditBox;
		protected Welririx.UI.Web.Controls.GroupBox          GroupBox2;
		protected Welririx.UI.Web.Controls.Grid              GridIndexes;
		protected Welririx.UI.Web.Controls.AttachmentsCtl    AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.HTMLComments      HTMLComments1;
		protected Welririx.UI.Web.Controls.Grid              gdSafetyMessage;
        protected Welririx.UI.Web.Controls.EditBox           ebPlanKey;
        protected Welririx.UI.Web.Controls.GroupBox          CommentGroupBox;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		override protected void OnInit(EventArgs e)
		{
			// The handler is attached before base.OnInit, so the Load event reaches Page_Load.
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}

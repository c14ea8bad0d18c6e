using System;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for APPUpdateServiceInsp.
	/// </summary>
	public class APPUpdateServiceInsp : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each field is bound to the control of the same ID in APPUpdateServiceInsp.ascx, so the
		/// field names must match the markup IDs.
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

		/// <summary>
		/// Safety messages grid; the Safety tab is loaded by its own SwapRule.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		 
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The Load handler is attached before the base user control initialises.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Leaving this out would skip the base user control initialisation.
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
		#endregion
	}
}

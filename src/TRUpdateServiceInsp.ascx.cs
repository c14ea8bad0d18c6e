/*
 * Code-behind for the tree service-inspection update control; TRUpdateServiceInspApplet points its
 * PageUrl at TRUpdateServiceInsp.ascx under the Tree folder. It only declares the control's fields
 * and hooks an empty Page_Load, so the control adds no behaviour of its own on load.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Applet;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.AssetCommon;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for TRUpdateServiceInsp.
	/// </summary>
	public class TRUpdateServiceInsp : System.Web.UI.UserControl
	{
		/// <summary>
		/// ASP.NET assigns each protected field the control in the markup whose ID equals the field
		/// name, so names and IDs must stay in step.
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

		/// <summary>
		/// This handler is empty but stays attached by InitializeComponent, so any code added here
		/// runs on every load.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent is called before base.OnInit, so the Load handler is already
			// attached when initialisation continues.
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

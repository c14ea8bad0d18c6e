/*
 * Code-behind for a service inspection entry page, declaring inspection type and plan key boxes,
 * asset length and width boxes with drop-downs beside them, schedule and crew date fields, grid
 * columns, comments, attachments and an asset control. The only code sets the page header title
 * when the page loads. InitializeComponent wires the Load event and no other event.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;



using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.Security.Authentication;


namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for LANDCreateServiceInspection.
	/// </summary>
	public class LANDCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Each protected field is bound by ASP.NET to the markup control whose ID matches the
		/// field name. A field with no matching control stays null, and any code that touches it
		/// throws NullReferenceException.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspType;
		protected Welririx.UI.Web.Controls.EditBox description;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.Button saveButton;
		protected Welririx.UI.Web.Controls.Button button2;
		protected Welririx.UI.Web.Controls.Button closeButton;
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.Button previous1Button;
		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
		protected Welririx.UI.Web.Controls.Button infoButton;
		protected Welririx.UI.Web.Controls.GridColumn gridSampleKey;
		protected Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
		protected Welririx.UI.Web.Controls.GridColumn gridDesc;
		protected Welririx.UI.Web.Controls.GridColumn gridLength;
		protected Welririx.UI.Web.Controls.GridColumn gridWidth;
		protected Welririx.UI.Web.Controls.GridColumn gridArea;
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
		protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;

		#region pageLoad
		/// <summary>
		/// Runs on every request, postbacks included, and sets the fixed text as HeaderTitle from
		/// the Welririx Page base; no control is read or filled here.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			this.HeaderTitle = "Create Service Inspection";
		}


		#endregion

		#region web Form Codes

		/// <summary>
		/// InitializeComponent runs first so Page_Load is subscribed before base.OnInit raises the
		/// Init event.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}		
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

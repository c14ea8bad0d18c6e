/*
 * Code-behind for a page with edit boxes for an inspection type, description, asset size with unit
 * drop-downs, schedule and completion details, a service request and a plan key. It also has an
 * asset picker, sample-grid columns, comments and attachments. Apart from setting the header title
 * on load it holds no logic. ASP.NET binds the protected fields to the markup controls of the same
 * ID, and any filling or saving happens elsewhere.
 */
using System;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Workflow;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Query;
using Welririx.Core.Query.Base;
using Welririx.Core.Resources;
using Welririx.Core.Data.Access;
using Welririx.Core.Data.Data;
using Welririx.Security.Authentication;
using Welririx.Core.Data;
using Welririx.Text.Notification;
using Welririx.Core.Query.Building;

namespace Welririx.AssetManagement.Street
{
	public class BRCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
		protected Welririx.UI.Web.Controls.EditBox inspType;
		protected Welririx.UI.Web.Controls.EditBox description;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Button saveButton;
		protected Button button2;
		protected Button closeButton;
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Button previous1Button;
		protected EditBox assetLengthEditBox;
		protected EditBox assetWidthEditBox;
		protected EditBox completedDateEditBox;
		protected EditBox completedByEditBox;
		protected EditBox crewEditBox;
		protected EditBox crewLeaderEditBox;
		protected EditBox expireDateEditBox;
		protected EditBox scheduledDateEditBox;
		protected EditBox startDateEditBox;
		protected GroupBox scheduleGroupBox;
		protected Button infoButton;
		/// <summary>
		/// These column fields are for a sample grid (key, unit number, description, length, width,
		/// area), but the grid itself has no field in this class.
		/// </summary>
		protected GridColumn gridSampleKey;
		protected GridColumn gridUnitNumber;
		protected GridColumn gridDesc;
		protected GridColumn gridLength;
		protected GridColumn gridWidth;
		protected GridColumn gridArea;
		protected GroupBox CommentGroupBox;
		protected HTMLComments HTMLComments1;
		protected AssetControl ACAsset;
		protected DropDownBox ddbLengthUOM;
		protected DropDownBox ddbWidthUOM;
		protected AttachmentsCtl AttachmentsCtl1;
		protected EditBox ebPlanKey;
		protected GroupBox InspTypeGroupBox;
		protected EditBox ebServiceRequest;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			// This runs on every load, postbacks included, because no IsPostBack check guards it.
			HeaderTitle = "Create Service Inspection";
		}

		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP .NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}

/*
 * Code-behind for the page that creates a service inspection. It declares the controls that the
 * page markup holds and sets the page header title when the page loads. OnInit attaches Page_Load
 * to the Load event through InitializeComponent, then lets the base page run its own
 * initialisation. Because Load fires on every request, the title is set again on postbacks as
 * well.
 */
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace Welririx.AssetManagement.Street
{
	public class SEGCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// ASP.NET fills each protected field with the markup control that has the same ID. If a
		/// field is renamed without renaming its control, that field stays null.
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

		private void Page_Load(object sender, System.EventArgs e)
		{
			// HeaderTitle is a member of the base page. Setting it here on every load keeps the
			// title in place on postbacks as well as on the first request.
			HeaderTitle = "Create Service Inspection";
		}

		#region OnInit Override - overriden by child page
		/// <summary>
		/// Method adds handlers to events
		/// </summary>
		/// <param name="e">parameters passed to this method</param>
		protected override void OnInit(EventArgs e)
		{
			// 
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
				InitializeComponent();
			// InitializeComponent must run before base.OnInit. This ensures the Load subscription
			// exists well before the Load event is raised, and without it Page_Load would never be
			// called.
			base.OnInit(e);
		}
		#endregion

		#region Required designer method - don't edit in code editor 
		/// <summary>
		///		Designer support - don't edit.  Contains the list of other event handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new EventHandler(this.Page_Load);
		}
		#endregion
	}
}

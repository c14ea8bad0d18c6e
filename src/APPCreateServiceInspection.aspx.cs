/*
 * Code-behind for the page that creates a street appurtenance service inspection. The protected
 * fields bind to controls declared in the markup. The only behaviour here is that OnInit wires
 * Page_Load, and loading sets the header title. No code in this class reads or writes the control
 * fields; they exist so the controls can be reached by name.
 */
using System;
using Welririx.UI.Web.Controls;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPCreateServiceInspection.
	/// </summary>
	public class APPCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Each field name must match a control ID in the markup; otherwise ASP.NET leaves the
		/// field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspType;
		protected Welririx.UI.Web.Controls.EditBox description;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.Button saveButton;
		protected Welririx.UI.Web.Controls.Button button2;
		protected Welririx.UI.Web.Controls.Button closeButton;

		/// <summary>
		/// This group holds the asset dimensions with their unit drop-downs, the schedule and crew
		/// fields, the sample-unit grid columns, and the comment and attachment controls.
		/// </summary>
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
	
	
		/// <summary>
		/// Subscribed in InitializeComponent. It sets HeaderTitle on every request, postbacks
		/// included.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
			HeaderTitle = "Create Service Inspection";
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit, so the Load handler is attached before
			// the page reaches its Load stage.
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

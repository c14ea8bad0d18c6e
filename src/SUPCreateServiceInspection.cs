/*
 * Code-behind for the support create-service-inspection page. Its protected fields are bound to
 * the page markup and cover the inspection type, the asset and its size with units, schedule dates
 * and crew, the sample unit grid columns, comments and attachments. OnInit wires Page_Load to the
 * Load event, and Page_Load only sets the header title.
 */
using System;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	// <summary>
	// Summary description for CreateServiceInspection.
	// </summary>
	public class SUPCreateServiceInspection : Page
	{
		/// <summary>
		/// Each field name must match a control ID in the markup; ASP.NET leaves a field with no
		/// matching control null.
		/// </summary>
		protected EditBox inspType;
		protected EditBox description;
		protected NavigationBar NavigationBar1;
		protected Button saveButton;
		protected Button button2;
		protected Button closeButton;
		protected EditBox inspTypeEditBox;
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
		/// Columns of the sample unit grid: key, number, description, length, width and area.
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
		/// <summary>
		/// Unit-of-measure choices for the asset length and width boxes above.
		/// </summary>
		protected DropDownBox ddbLengthUOM;
		protected DropDownBox ddbWidthUOM;
		protected AttachmentsCtl AttachmentsCtl1;
        protected EditBox ebPlanKey;
        protected GroupBox InspTypeGroupBox;
        protected EditBox ebServiceRequest;

		private void Page_Load(object sender, System.EventArgs e)
		{
            base.HeaderTitle = "Create Service Inspection";  
		}

		override protected void OnInit(EventArgs e)
		{
			// The Load handler is attached before base.OnInit runs, so it is already in place when
			// the Load event fires.
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(Page_Load);
		}
	}
}

/*
 * Code-behind for the create-service-inspection page. It declares the inspection-type, schedule,
 * measurement, grid-column, comment, attachment and asset controls, and on load it only sets the
 * page header title. Everything else is left to the Welririx Page base class and the controls
 * themselves.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;

using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street {
	public class INCreateServiceInspection : Welririx.UI.Web.Controls.Page {

		/// <summary>
		/// ASP.NET binds each field to the server control with the same ID. inspType and
		/// inspTypeEditBox are separate fields, so each needs its own control.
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
		/// <summary>
		/// These GridColumn fields are grid columns, not standalone inputs. Each one is reached
		/// through its field only if a column with that exact ID exists.
		/// </summary>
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

		#region Page and Page Element Methods 
		/// <summary>
		/// Runs on every request, postbacks included, so the header title is set again on each
		/// round trip.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e) 
		{
			HeaderTitle = "Create Service Inspection";
		}

		/// <summary>
		/// InitializeComponent subscribes Page_Load before base.OnInit runs, which puts the handler
		/// in place for this request's Load event.
		/// </summary>
		protected override void OnInit(EventArgs e) 
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent() 
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

/*
 * Code-behind for the light create-service-inspection page, the page whose path the create applet
 * returns. Its protected control fields are bound by ASP.NET to the same-named controls in the
 * markup, and the only logic here sets the header title on load, so the fields carry no behaviour
 * of their own in this class.
 */
namespace Welririx.AssetManagement.Street {

	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;

	public class LGHTCreateServiceInspection : Welririx.UI.Web.Controls.Page {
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
		/// Column controls for a grid showing sample key, unit number, description, length, width
		/// and area.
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
		/// <summary>
		/// Unit-of-measure drop-downs that sit alongside the length and width edit boxes declared
		/// above.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.EditBox ebUsageReading;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
		protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;
		
		/// <summary>
		/// Attached to Load in InitializeComponent, so the header title is set on every request,
		/// postbacks included.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e) {
			this.HeaderTitle = "Create Service Inspection";
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load handler is attached before the
		/// base page finishes initialising; without the call, Page_Load never runs and the header
		/// title stays unset.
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

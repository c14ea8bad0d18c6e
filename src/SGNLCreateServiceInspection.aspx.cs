/*
 * Code-behind for the Street Signal service inspection creation page, whose path
 * SGNLCreateServiceInspApplet builds from PagePath plus /Signal/. ASP.NET Web Forms assigns each
 * protected control field when the markup holds a server control with the same ID and a compatible
 * type; no method in this class reads or writes those fields. OnInit subscribes Page_Load before
 * calling the base OnInit. Page_Load only sets the header title.
 */
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street {
	//##ModuleId=3B35A1E6003C
	public class SGNLCreateServiceInspection : Welririx.UI.Web.Controls.Page {
		//##ModuleId=3B35A1E601EF
		protected Welririx.UI.Web.Controls.EditBox inspType;
		//##ModuleId=3B35A1E60215
		protected Welririx.UI.Web.Controls.EditBox description;

		//##ModuleId=3B35A1E6024D
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		//##ModuleId=3B35A1E6029A
		protected Welririx.UI.Web.Controls.Button saveButton;
		//##ModuleId=3B35A1E602CC
		protected Welririx.UI.Web.Controls.Button button2;
		//##ModuleId=3B35A1E602F2
		protected Welririx.UI.Web.Controls.Button closeButton;

		//##ModuleId=3B35A1E60318
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;

		//##ModuleId=3B35A1E60320
		protected Welririx.UI.Web.Controls.Button previous1Button;

		//##ModuleId=3B35A1E60359
		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		//##ModuleId=3B35A1E60381
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		//##ModuleId=3B35A1E603BF
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		//##ModuleId=3B35A1E603E7
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		//##ModuleId=3B35A1E60414
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		//##ModuleId=3B35A1E60441
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		//##ModuleId=3B35A1E6046E
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		//##ModuleId=3B35A1E604A9
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		//##ModuleId=3B35A1E604F0
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		//##ModuleId=3B35A1E60536
		protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;

		//##ModuleId=3B35A1E6055F
		protected Welririx.UI.Web.Controls.Button infoButton;

		//##ModuleId=3B35A1E605AE
		protected Welririx.UI.Web.Controls.GridColumn gridSampleKey;
		//##ModuleId=3B35A1E605E0
		protected Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
		//##ModuleId=3B35A1E60612
		protected Welririx.UI.Web.Controls.GridColumn gridDesc;
		//##ModuleId=3B35A1E6064C
		protected Welririx.UI.Web.Controls.GridColumn gridLength;
		//##ModuleId=3B35A1E60682
		protected Welririx.UI.Web.Controls.GridColumn gridWidth;
		//##ModuleId=3B35A1E606B8
		protected Welririx.UI.Web.Controls.GridColumn gridArea;

		//##ModuleId=3B35A1E60700
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

		//##ModuleId=3B35A1E607DB
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;

		/// <summary>
		/// ACAsset control.
		/// </summary>
		//##ModuleId=3B35A1E60818
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;

		//##ModuleId=3B35A1E6083F
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		//##ModuleId=3B35A1E60875
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;

		//##ModuleId=3B35A1E608B1
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;

		//##ModuleId=3B35A1E608E8
		protected Welririx.UI.Web.Controls.EditBox ebUsageReading;

		//##ModuleId=3B35A1E6091F
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;

		//##ModuleId=3B35A1E60956
		protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;

		//##ModuleId=3B35A1E6097F
		protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;
		//##ModuleId=3B35A1E609BC
		override protected void OnInit(System.EventArgs e) {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent attaches Page_Load during Init, so the handler is in place when
			// the Load event fires later in the page lifecycle. Without that call the header title
			// would never be set.
			base.OnInit(e);
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		//##ModuleId=3B35A1E609F6
		private void InitializeComponent() {
			this.Load += new System.EventHandler(this.Page_Load);
		}

		//##ModuleId=3B35A1E60A47
		private void Page_Load(object sender, System.EventArgs e)
		{
			// The title is set on every load, postbacks included, because there is no IsPostBack
			// check.
			HeaderTitle = "Create Service Inspection";
		}

		/// <summary>
		/// The constructor does nothing. The framework assigns the control fields only after
		/// construction, so any setup that touches controls belongs in OnInit or Page_Load.
		/// </summary>
		public SGNLCreateServiceInspection() {
		}
	}
}

/*
 * Code-behind for a web page that creates a service inspection. It declares the server controls
 * laid out in the page markup and sets the page header title on each load. No control values are
 * read or saved in this class.
 */
namespace Welririx.AssetManagement.Street
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	
	/// <summary>
	/// Summary description for CULCreateServiceInspection.
	/// </summary>
	public class CULCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
		#region Controls
		/// <summary>
		/// Each protected field's name matches a control ID in the page markup, and ASP.NET assigns
		/// the parsed control to it. Renaming a field without changing the matching markup ID
		/// leaves that field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox				inspType;
		protected Welririx.UI.Web.Controls.EditBox				description;
		protected Welririx.UI.Web.Controls.NavigationBar			NavigationBar1;
		protected Welririx.UI.Web.Controls.Button					saveButton;
		protected Welririx.UI.Web.Controls.Button					button2;
		protected Welririx.UI.Web.Controls.Button					closeButton;
		protected Welririx.UI.Web.Controls.EditBox				inspTypeEditBox;
		protected Welririx.UI.Web.Controls.Button					previous1Button;
		protected Welririx.UI.Web.Controls.EditBox				assetLengthEditBox;
		protected Welririx.UI.Web.Controls.EditBox				assetWidthEditBox;
		protected Welririx.UI.Web.Controls.EditBox				completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox				completedByEditBox;
		protected Welririx.UI.Web.Controls.EditBox				crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox				crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox				expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox				scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox				startDateEditBox;
		protected Welririx.UI.Web.Controls.GroupBox				scheduleGroupBox;
		protected Welririx.UI.Web.Controls.Button					infoButton;
		/// <summary>
		/// Grid column controls from the markup, declared so that code can reach individual columns
		/// of the grid.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn				gridSampleKey;
		protected Welririx.UI.Web.Controls.GridColumn				gridUnitNumber;
		protected Welririx.UI.Web.Controls.GridColumn				gridDesc;
		protected Welririx.UI.Web.Controls.GridColumn				gridLength;
		protected Welririx.UI.Web.Controls.GridColumn				gridWidth;
		protected Welririx.UI.Web.Controls.GridColumn				gridArea;
		protected Welririx.UI.Web.Controls.GroupBox				CommentGroupBox;
		protected Welririx.UI.Web.Controls.HTMLComments			HTMLComments1;
		protected Welririx.UI.Web.Controls.AssetControl			ACAsset;
		protected Welririx.UI.Web.Controls.DropDownBox			ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox			ddbWidthUOM;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
		protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;
		#endregion

		/// <summary>
		/// Page_Load runs on every request, postbacks included, so the header title is set again
		/// each time.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			base.HeaderTitle = "Create Service Inspection";
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs during Init so the Load handler is attached before the Load
		/// phase raises it. base.OnInit then raises the Init event for any other subscribers.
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

/*
 * Code-behind for the create service inspection page. Each protected field is linked to the markup
 * control with the same ID. OnInit calls InitializeComponent to attach Page_Load before base
 * initialization, and Page_Load only sets the header title. The data handling for the page is
 * driven elsewhere: SIGNCreateServiceInspApplet names this page as the one it opens.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx;
using Welririx.Core;
using Welririx.UI;
using Welririx.Xml;
using Welririx.Web;
using Welririx.Core.Info;
using Welririx.UI.Web.Controls;
using Welririx.Core.Util;
using Welririx.AssetManagement;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for SIGNCreateServiceInspection.
	/// </summary>
	public class SIGNCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
        #region Actual Code - noncodegen
        private void Page_Load(object sender, System.EventArgs e)
        {
            // No IsPostBack check guards this, so the title is set again on every request,
            // postbacks included.
            HeaderTitle = "Create Service Inspection";
        }
        #endregion Actual Code
        #region Hidden form elements used to maintain state
        /// <summary>
        /// Field names must equal the control IDs in the markup, or the fields stay null. Note that
        /// inspType and inspTypeEditBox are two distinct controls.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox inspType;
        protected Welririx.UI.Web.Controls.EditBox description;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.Button saveButton;
        protected Welririx.UI.Web.Controls.Button button2;
        protected Welririx.UI.Web.Controls.Button closeButton;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.Button previous1Button;
        /// <summary>
        /// The length and width boxes pair with the unit-of-measure drop-downs ddbLengthUOM and
        /// ddbWidthUOM.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox ;
		protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
		protected Welririx.UI.Web.Controls.Button infoButton;
		/// <summary>
		/// These grid columns belong to the sample unit grid. Their names must match the column IDs
		/// in the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gridSampleKey;
		protected Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
		protected Welririx.UI.Web.Controls.GridColumn gridDesc;
		protected Welririx.UI.Web.Controls.GridColumn gridLength;
		protected Welririx.UI.Web.Controls.GridColumn gridWidth;
		protected Welririx.UI.Web.Controls.GridColumn gridArea;
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		/// <summary>
		/// The asset control shows the street sign that the new inspection belongs to.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
		protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;

		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs during Init, so Page_Load is attached before the page raises
		/// its Load event.
		/// </summary>
		protected override void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The base Page initialization runs after the handler is wired, keeping the Welririx
			// page setup in its normal order.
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

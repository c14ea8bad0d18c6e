/*
 * Code-behind for the sidewalk "Create Service Inspection" page. Its only behaviour is setting the
 * header title on load. The rest declares the page's controls: inspection type, schedule dates and
 * crew, asset length and width with unit drop-downs, grid columns, comments, attachments and a
 * service request box.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Workflow;
using Welririx.Core.Logging;
using Welririx.Core.Security;
using Welririx.Core.Search;
using Welririx.Security.Authentication;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
    public class SWCreateServiceInspection : Welririx.UI.Web.Controls.Page
    {
        /// <summary>
        /// ASP.NET assigns each protected field from the markup control with the same ID; a field
        /// whose ID is absent from the markup stays null.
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
        /// These are columns of a grid that is declared in markup; no grid field is declared here,
        /// so the code-behind can reach only the columns.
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
        /// ACAsset, AttachmentsCtl1 and HTMLComments1 are composite controls from the shared UI
        /// library, and this page attaches no handlers to them.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
        protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;
        private void Page_Load(object sender, System.EventArgs e)
        {
            // The title is set in Page_Load, so it is applied on every request, postbacks
            // included; AddSidewalkElement instead sets its title once in InitializeComponent.
            HeaderTitle = "Create Service Inspection";
        }
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run before base.OnInit so that Page_Load is hooked before
            // the Load event is raised.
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

/*
 * Code-behind for the info tab of the intersection inspection update view. It declares the tab
 * page, schedule, crew and completion edit boxes, the plan key, and the index grid with two grid
 * columns. The fields receive the markup controls with matching IDs, and only an empty Page_Load
 * is wired.
 */
using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;


namespace Welririx.AssetManagement.Street
{
    public class INUpdateServiceInsp_Info : System.Web.UI.UserControl
    {
        protected Grid GridIndexes;
        protected GridColumn gcSafetyMessageKey;
        protected GridColumn gcSortOrder;
        protected EditBox ebPlanKey;
        protected EditBox completedByEditBox;
        protected EditBox crewLeaderEditBox;
        protected EditBox expireDateEditBox;
        protected EditBox completedDateEditBox;
        protected EditBox startDateEditBox;
        protected EditBox crewEditBox;
        protected EditBox scheduledDateEditBox;
        protected GroupBox GroupBox2;
        protected TabPage tpInfo;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        protected override void OnInit(System.EventArgs e)
        {
            // Wiring before base.OnInit ensures Page_Load is attached ahead of the Load event.
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
   }
}

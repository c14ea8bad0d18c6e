/*
 * Code-behind for the schedules tab of the intersection inspection update view. It declares six
 * schedule grids, two grid columns and the tab page, and wires an empty Page_Load before the base
 * OnInit runs.
 */
using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;


namespace Welririx.AssetManagement.Street
{
    public class INUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
        protected GridColumn gcSafetyMessageKey;
        protected GridColumn gcSortOrder;
        protected Grid gEmpSchedule;
        protected Grid gINSchedule;
        protected Grid gPeqSchedule;
        protected Grid gEqSchedule;
        protected Grid gVehSchedule;
        protected Grid gFeqSchedule;
        protected TabPage tpInfo;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        protected override void OnInit(System.EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
   }
}

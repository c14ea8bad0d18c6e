/*
 * Code-behind for the Schedules tab that SwapRule_Schedules loads. It declares the tab's schedule
 * grids and columns so they bind by ID, and it wires an empty Load handler during OnInit.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;
using Welririx.UI.Web.Events;
using Welririx.Property;

namespace Welririx.AssetManagement.Street {
    public class SIGNUpdateServiceInsp_Schedules : System.Web.UI.UserControl {
        protected GridColumn gcSafetyMessageKey;
        protected GridColumn gcSortOrder;
        protected Grid gEmpSchedule;
        protected Grid gSIGNSchedule;
        protected Grid gPeqSchedule;
        protected Grid gEqSchedule;
        protected Grid gVehSchedule;
        protected Grid gFeqSchedule;
        protected TabPage tpInfo;

        private void Page_Load(object sender, EventArgs e) {
        }

        /// <summary>
        /// Same init order as the other tab controls: handler wiring first, then base
        /// initialization.
        /// </summary>
        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}

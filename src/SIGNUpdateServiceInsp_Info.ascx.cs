/*
 * Code-behind for the Information tab of the sign inspection update page, loaded by
 * SwapRule_Information. It only declares the tab's grid, columns and edit boxes, whose field names
 * must match their markup IDs, and it wires an empty Load handler.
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
    public class SIGNUpdateServiceInsp_Info : System.Web.UI.UserControl {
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
        private void Page_Load(object sender, System.EventArgs e) { }

        /// <summary>
        /// The handler is attached here, ahead of base.OnInit, so it is registered before the Load
        /// event fires.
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

/*
 * Code-behind for the Information tab that Rule_swpInformation loads into the street sign viewer.
 * It declares the tab's edit boxes and check box so they bind by ID. Its only behaviour is
 * attaching an empty Load handler during OnInit.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street {
    public class SIGNViewer_Information : System.Web.UI.UserControl {
        protected EditBox EBSignText;
        protected EditBox EBSignType;
        protected EditBox EBTextSize;
        protected EditBox EBTextColor;
        protected EditBox EBBackgroundColor;
        protected EditBox EBSymbol;
        protected EditBox EBSymbolSize;
        protected EditBox EBSymbolColor;
        protected CheckBox CBIsCustom;

        private void Page_Load(object sender, EventArgs e) { }

        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}

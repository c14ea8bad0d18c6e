/*
 * Code-behind for the Location tab of the street sign viewer. InitialLoad loads it eagerly for the
 * tab whose Method is Rule_swpLocation, and Rule_swpLocation also loads it on demand. It declares
 * the location edit boxes and address control, and it wires an empty Load handler.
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
    public class SIGNViewer_Location : System.Web.UI.UserControl {
        protected EditBox EBArea;
        protected EditBox EBSubArea;
        protected EditBox EBDistrict;
        protected EditBox EBLocation;
        protected EditBox EBMapNumber;
        protected EditBox EBParcel;
        protected EditBox EBXCoordinate;
        protected EditBox EBYCoordinate;
        protected EditBox EBZCoordinate;
        protected AddressControl uccAddress;
        protected GroupBox GroupBox2;
        private void Page_Load(object sender, EventArgs e) {
        }

        protected override void OnInit(EventArgs e) {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}

/*
 * Code-behind for the Associated tab of the street sign info viewer, loaded by Rule_swpAssociated.
 * It declares the associated-asset controls and the gdSafetyMessage grid. Rule_swpAssociated fills
 * that grid's data with LoadSafetyMessageCollection after loading the tab. Its only behaviour is
 * wiring an empty Load handler in OnInit.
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
    public class SIGNViewer_Associated : System.Web.UI.UserControl {
        protected EditBox EBInstalledDate;
        protected EditBox EBExpireDate;
        protected EditBox EBExpiredBy;
        protected EditBox EBServiceStatus;
        protected EditBox EBOwnership;
        protected EditBox EBAsBuilt;
        protected AssetControl ACSite;
        protected AssetControl ACComplex;
        protected AssetControl ACUsageArea;
        protected AssetControl ACStreetSegment;
        protected AssetControl ACIntersection;
        protected Grid gdSafetyMessage;
        protected AssetControl ACLight;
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

/*
 * Code-behind for the Structural tab that Rule_swpStructural loads. It declares the sign's
 * structural edit boxes and one unit drop-down, and it wires an empty Load handler during OnInit.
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
    public class SIGNViewer_Structural : System.Web.UI.UserControl {
        protected EditBox EBUnitType;
        protected EditBox EBSize;
        protected EditBox EBSupportID;
        protected EditBox EBSupportType;
        protected EditBox EBSupportMaterial;
        protected EditBox EBNumberOfSigns;
        protected EditBox EBBaseType;
        protected EditBox EBVerticalClearance;
        protected EditBox EBVerticalClearanceFrom;
        protected EditBox EBHorizontalClearance;
        protected EditBox EBHorizontalClearanceFrom;
        protected EditBox EBFaceMaterial;
        protected EditBox EBBlankMaterial;
        protected EditBox EBFacingDirection;
        protected EditBox EBIlluminationType;
        protected EditBox EBBulbType;
        protected EditBox EBReflectiveCoating;
        protected EditBox EBReflectiveRating;
        protected EditBox EBMountingMaterial;
        protected EditBox EBMountingHeight;
        /// <summary>
        /// StreetSignApplet.InitialLoad and StreetSignInfoViewerApplet.InitialLoad(string) both
        /// fill this drop-down by passing its name to LoadUOMDropDownBox with LENGTH. The field
        /// name must stay in step with those calls.
        /// </summary>
        protected DropDownBox ddbMountingHeightUOM;
        protected EditBox ebManufacturer;
        protected EditBox EBMountingType;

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

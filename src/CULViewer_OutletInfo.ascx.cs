/*
 * This is the code-behind for the culvert viewer's outlet section and mirrors the inlet section.
 * It has outlet treatment and protection boxes, an outlet control check box, and width and depth
 * boxes with unit dropdowns. It also has an outlet description box. OnInit only wires an empty
 * Page_Load.
 */
namespace Welririx.AssetManagement.Street
{
    using System;
    using Welririx.Core.Business;
    using Welririx.Core.Utility;
    using Welririx.Core;
    using Welririx.Core.Exceptions;
    using Welririx.Security;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;

    /// <summary>
    ///	Summary description for CULViewer_OutletInfo.
    /// </summary>
    public class CULViewer_OutletInfo : System.Web.UI.UserControl
    {	
        protected EditBox EBTreatmentOutlet;
        protected EditBox EBProtectOutlet;
        protected CheckBox CBOutletControl;
        protected EditBox EBTWWidth;
        protected EditBox EBTWDepth;
        protected DropDownBox ddbTWWidthUOM;
        protected DropDownBox ddbTWDepthUOM;
        /// <summary>
        /// This description box takes the place of the inlet section's EditBox2 field.
        /// </summary>
        protected EditBox EBOutletDesc;

        #region Event Handling

        private void Page_Load(object sender, System.EventArgs e) {}
 
        override protected void OnInit(EventArgs e)
        {
            // The handler is attached first, and the base class then completes initialization.
            InitializeComponent();
            base.OnInit(e);
        }

        #region Web Form Designer generated code

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
        #endregion
    }
}

/*
 * This is the code-behind for the culvert viewer's inlet section. It declares edit boxes for inlet
 * treatment and protection, headwater width and depth with their unit dropdowns, an inlet control
 * check box and EditBox2. OnInit only attaches an empty Page_Load.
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
    ///	Summary description for CULViewer_InletInfo.
    /// </summary>
    public class CULViewer_InletInfo : System.Web.UI.UserControl
    {	
        protected EditBox EBTreatmentInlet;
        protected EditBox EBEmbProtectInlet;
        protected CheckBox CBInletControl;
        protected EditBox EBHWaterWidth;
        protected EditBox EBHWaterDepth;
        protected DropDownBox ddbHWaterWidthUOM;
        protected DropDownBox ddbHWaterDepthUOM;
        /// <summary>
        /// EditBox2 is bound to the markup control that has that ID. This class never uses it.
        /// </summary>
        protected EditBox EditBox2;

        #region Event Handling

        private void Page_Load(object sender, System.EventArgs e) {}
 
        override protected void OnInit(EventArgs e)
        {
            // Wiring comes before base initialization, so the empty handler is in place when Load
            // fires.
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

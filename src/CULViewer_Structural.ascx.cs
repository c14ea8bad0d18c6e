/*
 * This is the code-behind for the culvert viewer's structural section. It holds the boxes for
 * type, material, shape, barrels, joints, slope, debris control and anchor type, plus a
 * maintenance-access check box. It also has length and diameter boxes with their unit dropdowns.
 * OnInit only attaches an empty Page_Load.
 */
namespace Welririx.AssetManagement.Street
{
    using System;
    using Welririx.Core.Business;
    using Welririx.Core.Utility;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Exceptions;
    using Welririx.Security;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;

    /// <summary>
    ///	Summary description for CULViewer_Structural.
    /// </summary>
    public class CULViewer_Structural : System.Web.UI.UserControl
    {	
        protected EditBox EBCulvertType;
        protected EditBox EBMaterial;
        protected EditBox EBShape;
        protected EditBox EBBarrels;
        protected EditBox EBJoints;
        protected CheckBox CBMaintAccess;
        protected EditBox EBLength;
        protected EditBox EBDiameter;
        protected EditBox EBSlope;
        protected EditBox EBDebrisControl;
        /// <summary>
        /// Both unit dropdowns are paired with the length and diameter boxes above. This class does
        /// no unit conversion.
        /// </summary>
        protected DropDownBox ddbLengthUOM;
        protected DropDownBox ddbDiameterUOM;
        protected EditBox EBAnchorType;

        #region Event Handling

        private void Page_Load(object sender, System.EventArgs e) {}
 
        override protected void OnInit(EventArgs e)
        {
            // As in the other viewer sections, the Load wiring comes before base.OnInit.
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

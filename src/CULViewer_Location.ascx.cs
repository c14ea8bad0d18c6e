/*
 * This is the code-behind for the culvert viewer's location section. It holds the area, sub-area,
 * district, location, map, parcel and X, Y and Z coordinate boxes, plus an address control. It
 * contains no logic, only the standard OnInit wiring of an empty Page_Load.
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
    ///	 Summary description for CULViewer_Location.
    /// </summary>
    public class CULViewer_Location : System.Web.UI.UserControl
    {	
        protected EditBox EBArea;
        protected EditBox EBSubArea;
        protected EditBox EBDistrict;
        protected EditBox EBLocation;
        protected EditBox EBMapNumber;
        protected EditBox EBParcel;
        protected EditBox EBXCoordinate;
        protected EditBox EBYCoordinate;
        protected EditBox EBZCoordinate;
        /// <summary>
        /// This is the only field whose control type comes from the Property namespace rather than
        /// the web controls namespace.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;
        protected GroupBox GroupBox2;

        #region Event Handling

        private void Page_Load(object sender, System.EventArgs e) {}
 
        override protected void OnInit(EventArgs e)
        {
            // InitializeComponent attaches Page_Load before base.OnInit. The handler does nothing.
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

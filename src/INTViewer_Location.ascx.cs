/*
 * Code-behind for a user control holding location fields: area, sub-area, district, location, map
 * number, parcel, X/Y/Z coordinates, and an address control inside a group box. It declares the
 * controls for the markup and wires an empty Page_Load; no other behaviour is defined here.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Property;

namespace Welririx.AssetManagement.Street
{
    public class INTViewer_Location : System.Web.UI.UserControl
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
        protected AddressControl uccAddress;
        protected GroupBox GroupBox2;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        protected override void OnInit(System.EventArgs e)
        {
            // Handler wiring happens before the base OnInit, the standard order that lets Load
            // reach Page_Load.
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
   }
}

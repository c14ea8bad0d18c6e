/*
 * Code-behind for a user control that holds associated-data fields. These are edit boxes for unit
 * type, install and expiry details, service status, ownership and as-built, asset pickers for
 * site, complex and usage area, and a safety-message grid. It holds no logic. ASP.NET assigns the
 * protected fields from the markup controls with matching IDs.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street
{
    public class INTViewer_Associated : System.Web.UI.UserControl
    {
        protected EditBox EBUnitType;
        protected EditBox EBInstalledDate;
        protected EditBox EBExpireDate;
        protected EditBox EBExpiredBy;
        protected EditBox EBServiceStatus;
        protected EditBox EBOwnership;
        protected EditBox EBAsBuilt;
        protected AssetControl ACSite;
        protected AssetControl ACComplex;
        protected Grid gdSafetyMessage;
        protected AssetControl ACUsageArea;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }
        protected override void OnInit(System.EventArgs e)
        {
            // InitializeComponent runs before base.OnInit, so the empty Page_Load handler is
            // attached before the Load event can fire.
            InitializeComponent();
            base.OnInit(e);
        }
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
   }
}

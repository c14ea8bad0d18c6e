/*
 * This is the code-behind for the culvert viewer's associated section. It declares protected
 * fields for the date, status, ownership, as-built and expiry boxes, the site, complex and
 * usage-area asset controls, and a safety-message grid. It has no logic beyond wiring an empty
 * Page_Load during OnInit.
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
    ///	 Summary description for CULViewer_Associated.
    /// </summary>
    public class CULViewer_Associated : System.Web.UI.UserControl
    {	
        /// <summary>
        /// Each field is filled by ASP.NET from the markup control whose ID matches it. Nothing in
        /// this class reads it or writes to it.
        /// </summary>
        protected EditBox EBInstalledDate;
        protected EditBox EBServiceStatus;
        protected EditBox EBOwnership;
        protected EditBox EBAsBuilt;
        protected AssetControl ACSite;
        protected AssetControl ACComplex;
        protected EditBox EBExpiredBy;
        protected EditBox EBExpireDate;
        protected Grid gdSafetyMessage;
        protected AssetControl ACUsageArea;

        #region Event Handling

        private void Page_Load(object sender, System.EventArgs e) {}
 
        override protected void OnInit(EventArgs e)
        {
            // The Load handler is attached before base.OnInit runs.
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

/*
 * Code-behind for a bridge viewer section that only declares its controls. These are edit boxes
 * for installed and expiry dates, expired-by, service status, ownership and as-built; asset
 * pickers for site, complex, usage area and street segment; and a safety message grid. Beyond an
 * empty Page_Load it has no logic.
 */
namespace Welririx.AssetManagement.Street
{
    using System;
    using System.ComponentModel;
    using Welririx.UI.Web.Controls;
    using System.Web.UI;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using Welririx.Core.Business;
    using Welririx.AssetManagement;
    using Welririx.Core;


	public class BRViewer_Associated : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageAre;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;

        
        private void Page_Load(object sender, System.EventArgs e)
		{

		}

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Load to Load before base.OnInit raises Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}

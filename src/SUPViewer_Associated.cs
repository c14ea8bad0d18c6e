/*
 * User control for an associated-assets tab. It declares edit boxes for installed and expiry
 * details, service status, ownership and as-built, and asset pickers for site, complex, usage
 * area, street segment and intersection. It also declares a safety message grid. No logic runs
 * here: OnInit attaches an empty Page_Load and then calls the base.
 */
using System;
using Welririx.Common;
using Welririx.Core;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement.Street
{
	public class SUPViewer_Associated : System.Web.UI.UserControl
	{
	    #region protected members
	    protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
	    protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
	    protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
	    protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
	    protected Welririx.UI.Web.Controls.EditBox EBOwnership;
	    protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
	    protected Welririx.UI.Web.Controls.AssetControl ACSite;
	    protected Welririx.UI.Web.Controls.AssetControl ACComplex;
	    protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
	    protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
	    protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected AssetControl ACIntersection;
	    #endregion
	
		private void Page_Load(object sender, System.EventArgs e) 
		{
		}
		
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}

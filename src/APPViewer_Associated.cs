/*
 * Code-behind for the control that StreetAppurtenanceInfoViewerApplet.Rule_swpAssociated loads
 * into the associated tab. It holds edit boxes for install, expiry, service and ownership details,
 * asset pickers for the related site, complex, usage area, street segment, intersection and light,
 * and a safety-message grid. Page_Load is empty, so the fields only mirror the markup controls of
 * the same ID.
 */
using System;
using System.Web;
using System.Web.UI;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Query;
using Welririx.Core.Query.Base;

namespace Welririx.AssetManagement.Street
{
   public class APPViewer_Associated : System.Web.UI.UserControl
   {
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
      protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
      /// <summary>
      /// Rule_swpAssociated calls LoadSafetyMessageCollection right after loading this control, and
      /// this is the grid the control offers for those messages.
      /// </summary>
      protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
      protected Welririx.UI.Web.Controls.AssetControl ACLight;
	
      private void Page_Load(object sender, System.EventArgs e)
      {
         
      }


      override protected void OnInit(EventArgs e)
      {
         // 
         // CODEGEN: This call is required by the ASP .NET Web Form Designer.
         // 
         InitializeComponent();
         base.OnInit(e);
      }
		
      /// <summary>
      ///		Designer support - do not modify
      ///		the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {    
         this.Load += new System.EventHandler(this.Page_Load);
      }
   }
}

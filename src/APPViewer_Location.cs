/*
 * Code-behind for the location control that StreetAppurtenanceInfoViewerApplet loads into its
 * location tab, both at once in InitialLoad and through Rule_swpLocation. It only declares area,
 * district, location, map, parcel and X/Y/Z coordinate edit boxes and an address control, which
 * ASP.NET binds from the markup by ID. Page_Load does nothing.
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
   public class APPViewer_Location : System.Web.UI.UserControl
   {
      protected Welririx.UI.Web.Controls.EditBox EBArea;
      protected Welririx.UI.Web.Controls.EditBox EBSubArea;
      protected Welririx.UI.Web.Controls.EditBox EBDistrict;
      protected Welririx.UI.Web.Controls.EditBox EBLocation;
      protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
      protected Welririx.UI.Web.Controls.EditBox EBParcel;
      protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
      protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
      protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
      /// <summary>
      /// Address entry comes from the Property module's own control, not from edit boxes in this
      /// class.
      /// </summary>
      protected Welririx.Property.AddressControl uccAddress;
      protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
	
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

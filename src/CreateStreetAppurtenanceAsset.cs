/*
 * Code-behind for the create page that StreetAppurtenanceApplet.CreatePageURL points to. It
 * declares unit ID and description boxes, location and coordinate boxes, an address control, a
 * bind-override control and navigation bars. Page_Load is empty, so checks run in the applet, for
 * example OnNextFromCreateAsset posting its duplicate-ID message to EBUnitID.
 */
using System;
using System.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Workflow;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
   public class CreateStreetAppurtenanceAsset : Welririx.UI.Web.Controls.Page
   {
      protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
      protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
      protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
      protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
      protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
      protected Welririx.UI.Web.Controls.EditBox EBParcel;
      protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
      protected Welririx.UI.Web.Controls.EditBox EBLocation;
      protected Welririx.UI.Web.Controls.EditBox EBDistrict;
      protected Welririx.UI.Web.Controls.EditBox EBSubArea;
      protected Welririx.UI.Web.Controls.EditBox EBArea;
      protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
      protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
      /// <summary>
      /// StreetAppurtenanceApplet refers to the ID EBUnitID by string and places its duplicate-ID
      /// validation message on this box. Renaming the control breaks that link.
      /// </summary>
      protected Welririx.UI.Web.Controls.EditBox EBUnitID;
      protected Welririx.Property.AddressControl uccAddress;
      protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
      protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

      #region Web Form Designer generated code
      override protected void OnInit(EventArgs e)
      {
         //
         // CODEGEN: This call is required by the ASP .NET Web Form Designer.
         //
         InitializeComponent();
         base.OnInit(e);
      }
		
      /// <summary>
      /// Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {    
         this.Load += new System.EventHandler(this.Page_Load);
      }
      #endregion
      private void Page_Load(object sender, System.EventArgs e)
      {

      }
   }
}

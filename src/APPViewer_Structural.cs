/*
 * Code-behind for the structural control that Rule_swpStructural loads into the viewer's
 * structural tab. It declares edit boxes for type, colour, material, model, serial number, count,
 * dimensions and mounting, and pairs each measured value with a unit-of-measure drop-down. The
 * class fills none of them itself, as Page_Load is empty.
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
   public class APPViewer_Structural : System.Web.UI.UserControl
   {
      protected Welririx.UI.Web.Controls.EditBox EBUnitType;
      protected Welririx.UI.Web.Controls.EditBox EBColor;
      protected Welririx.UI.Web.Controls.EditBox EBMaterial;
      protected Welririx.UI.Web.Controls.EditBox EBModelNumber;
      protected Welririx.UI.Web.Controls.EditBox EBSerialNumber;
      protected Welririx.UI.Web.Controls.EditBox EBAppurtenanceCount;
      protected Welririx.UI.Web.Controls.EditBox EBLength;
      protected Welririx.UI.Web.Controls.EditBox EBWidth;
      protected Welririx.UI.Web.Controls.EditBox EBHeight;
      protected Welririx.UI.Web.Controls.EditBox EBDiameter;
      protected Welririx.UI.Web.Controls.EditBox EBMountingType;
      protected Welririx.UI.Web.Controls.EditBox EBMountingMaterial;
      protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
      /// <summary>
      /// Keep the IDs of the six UOM drop-downs as they are. StreetAppurtenanceApplet.InitialLoad
      /// and the viewer's InitialLoad(string) both name them by these strings. They load length
      /// units into the length, width, height, diameter and mounting-height boxes and area units
      /// into ddbAreaUOM.
      /// </summary>
      protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
      protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
      protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;
      protected Welririx.UI.Web.Controls.DropDownBox ddbDiameterUOM;
      protected Welririx.UI.Web.Controls.EditBox EBArea;
      protected Welririx.UI.Web.Controls.DropDownBox ddbAreaUOM;
      protected Welririx.UI.Web.Controls.DropDownBox ddbMountingHeightUOM;
      protected Welririx.UI.Web.Controls.EditBox EBMountingHeight;
	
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

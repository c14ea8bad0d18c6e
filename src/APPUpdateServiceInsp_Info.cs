/*
 * Code-behind for a user control holding a tab page with edit boxes for a plan key, crew, crew
 * leader, completer and the scheduled, start, completed and expiry dates, plus a two-column grid.
 * It has no logic of its own. ASP.NET assigns the protected fields from markup controls with
 * matching IDs, and Page_Load is empty, so whatever fills these controls runs outside this class.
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
   public class APPUpdateServiceInsp_Info : System.Web.UI.UserControl
   {
      protected Welririx.UI.Web.Controls.Grid GridIndexes;
      protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
      protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
      protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
      protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
      protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
      protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
      protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
      protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
      protected Welririx.UI.Web.Controls.EditBox crewEditBox;
      protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
      protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
      protected Welririx.UI.Web.Controls.TabPage tpInfo;
	
      private void Page_Load(object sender, System.EventArgs e)
      {
         
      }


      override protected void OnInit(EventArgs e)
      {
         // 
         // CODEGEN: This call is required by the ASP .NET Web Form Designer.
         // 
         InitializeComponent();
         // InitializeComponent runs first, so the Load handler is attached before the base Init
         // work and well before Load fires.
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

namespace Welririx.AssetManagement.Street
{
  using System;
  using Welririx.Core.Business;
  using Welririx.Core.Utility;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Exceptions;
  using Welririx.Security;
  using Welririx.UI.Web;
  using Welririx.UI.Web.Controls;

  /// <summary>
  ///		Summary description for CULUpdateServiceInsp_Info.
  /// </summary>
  public class CULUpdateServiceInsp_Info : System.Web.UI.UserControl
  {
    /// <summary>
    /// Fields bind by ID to the controls of the Info tab; names must match the .ascx control IDs.
    /// </summary>
    protected Grid GridIndexes;
    protected GridColumn gcSafetyMessageKey;
    protected GridColumn gcSortOrder;
    protected EditBox ebPlanKey;
    protected EditBox completedByEditBox;
    protected EditBox crewLeaderEditBox;
    protected EditBox expireDateEditBox;
    protected EditBox completedDateEditBox;
    protected EditBox startDateEditBox;
    protected EditBox crewEditBox;
    protected EditBox scheduledDateEditBox;
    protected GroupBox GroupBox2;
    /// <summary>
    /// Tab page that holds this tab's controls once the swap rule loads it.
    /// </summary>
    protected TabPage tpInfo;

    #region Event Handling (2)

      /// <summary>
      /// Nothing done on load; the applet fills the controls.
      /// </summary>
      private void Page_Load(object sender, System.EventArgs e)
      {
      }
 
      /// <summary>
      /// Handler wiring runs before base.OnInit, as in the other culvert controls.
      /// </summary>
      override protected void OnInit(EventArgs e)
      {
        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
        base.OnInit(e);
      }

    #region Web Form Designer generated code

      /// <summary>
      ///		Required method for Designer support - do not modify
      ///		the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
        this.Load += new System.EventHandler(this.Page_Load);
      }

    #endregion

    #endregion Event Handling

  }
}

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
  ///		Summary description for CULUpdateServiceInsp_Schedules.
  /// </summary>
  public class CULUpdateServiceInsp_Schedules : System.Web.UI.UserControl
  {
    /// <summary>
    /// Each grid binds by ID to a schedule grid in the .ascx; the names must match those IDs.
    /// </summary>
    protected GridColumn gcSafetyMessageKey;
    protected GridColumn gcSortOrder;
    protected Grid gEmpSchedule;
    protected Grid gCULSchedule;
    protected Grid gPeqSchedule;
    protected Grid gEqSchedule;
    protected Grid gVehSchedule;
    protected Grid gFeqSchedule;
    protected TabPage tpInfo;

    #region Event Handling (2)

      /// <summary>
      /// Empty; the schedule grids are filled by the applet.
      /// </summary>
      private void Page_Load(object sender, System.EventArgs e)
      {
      }
 
      /// <summary>
      /// InitializeComponent first so Page_Load is attached before base initialisation.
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

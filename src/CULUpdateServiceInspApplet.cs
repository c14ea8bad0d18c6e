/*
 * Configures the inherited inspection update applet for culverts. It sets the page, the access
 * group and the monikers, and it registers the inspection, index history and inspection type
 * components after the base defaults. The SwapRule methods load the culvert tab controls into a
 * tab when it is swapped in. The usage tab also refreshes its resource grid.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Core.Exceptions;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Data;
using Welririx.UI.Web.Reflection;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
  #region CULUpdateServiceInspApplet
  public class CULUpdateServiceInspApplet : AssetUpdateServiceInspApplet
  {
    /// <summary>
    /// The full control path is built on PagePath, while the next property holds only the file
    /// name.
    /// </summary>
    protected override string PageUrl { get { return PagePath + "/Culvert/CULUpdateServiceInsp.ascx"; } }
    protected override string m_PAGE_UPDATESERVINSPNAME { get { return "CULUpdateServiceInsp.ascx"; } }
    /// <summary>
    /// This matches the access-group path of the culvert creation applet.
    /// </summary>
    protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Street/Culvert/Inspections/"; } }

    protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Street.CULIndexHistory"; } }
    protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeIndex"; } }
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeDetail"; } }

    protected override string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.Street.CULCreateServiceInspObsApplet"; } }
    protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Street.CULOpenInstructionApplet"; } }

    protected override Result SetDefaultValues()
    {
      // The base defaults come first. The three entries below repeat the creation applet's keys,
      // so both screens bind the same names.
      Result res = base.SetDefaultValues();

      CompList.Add("Welririx.AssetManagement.Street.CULServiceInspection", "ServiceInsp");
      CompList.Add("Welririx.AssetManagement.Street.CULIndexHistoryCollection", "IndexHistories");
      CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionType", "ServiceInspType");

      return res;
    }

    #region TabPage_Swap_Rules

    /// <summary>
    /// Every SwapRule takes the tab identifier as keys[0]. An empty keys array throws an
    /// IndexOutOfRangeException, and a key that is not a string throws an InvalidCastException.
    /// </summary>
    public Result SwapRule_Information(params object[] keys)
    {
      Result res = Result.Success;
      // FillTab gets the current source ID from VContext, the tab ID and the culvert info control
      // path. Its result replaces the initial success value.
      res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULUpdateServiceInsp_Info.ascx");
      return res;
    }

    public Result SwapRule_Safety(params object[] keys)
    {
      Result res = Result.Success;
      res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULUpdateServiceInsp_Safety.ascx");
      return res;
    }

    public Result SwapRule_Attachments(params object[] keys)
    {
      Result res = Result.Success;
      res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULUpdateServiceInsp_Attach.ascx");
      return res;
    }

    public Result SwapRule_Comments(params object[] keys)
    {
      Result res = Result.Success;
      res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULUpdateServiceInsp_Comments.ascx");
      return res;
    }

    /// <summary>
    /// The usage tab differs from the other tabs in that it also refreshes data after loading.
    /// </summary>
    public Result SwapRule_Usage(params object[] keys)
    {
      Result res = Result.Success;
      res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULUpdateServiceInsp_Usage.ascx");

      // The resource usage grid is refreshed only after the tab control has loaded successfully.
      // Its result is combined into res with +=, and a failed fill is returned as it is.
      if (res.IsSuccess)
        res += RefreshResourceUsageGrid();

      return res;
    }

    public Result SwapRule_Schedules(params object[] keys)
    {
      Result res = Result.Success;
      res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULUpdateServiceInsp_Schedules.ascx");
      return res;
    }

    #endregion

  }
  #endregion
}

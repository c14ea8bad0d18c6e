/*
 * Configures the inherited inspection lookup for culverts with a page URL and a numeric asset
 * type. It overrides deletion so that an inspection is loaded by its key before it is deleted.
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
  #region CULLookupServiceInspApplet
  public class CULLookupServiceInspApplet : LookupServiceInspApplet
  {
    protected override string PageUrl { get { return PagePath + "/Culvert/CULLookupServiceInsp.ascx"; } }
    /// <summary>
    /// This numeric asset type is handed to the base lookup as it stands.
    /// </summary>
    protected override int m_AssetType { get { return 113; } }

    protected override Result DeleteInspection(int InspKey)
    {
      Result deleteResult = Result.Success;
      // A new component is built for the current user, and only its inspection number is set
      // before it is loaded.
      ICULServiceInspection svcInsp = (ICULServiceInspection)NewComponent("Welririx.AssetManagement.Street.CULServiceInspection", CurrentUser);
      svcInsp.InspectionNumber = InspKey;
      deleteResult = svcInsp.LoadByKey(); //Check to see if the record exsist
      // A delete runs only when the load succeeded and found a row. A missing inspection returns
      // the successful no-data result unchanged, and a failed load returns its failure without
      // deleting.
      if (deleteResult.IsSuccess && !deleteResult.IsNoDataFound) //Found the inspection
      {
        deleteResult = svcInsp.Delete();
      }
      return deleteResult;
    }
  }
  #endregion
}

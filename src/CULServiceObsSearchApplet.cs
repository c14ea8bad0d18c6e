/*
 * Searches culvert observation definitions for one inspection type. PerformSearch builds a single
 * filter on the parent inspection type key and passes it to the base search with its where
 * operatives.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Core.Exceptions;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Reflection;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
  #region CULServiceObsSearchApplet
  public class CULServiceObsSearchApplet : AssetObsSearchApplet
  {
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeObservation"; } }
    protected override string m_BIND { get { return "CULServiceInspectionTypeObservation"; } }

    public override Result PerformSearch()
    {
      Result res = Result.Success;
      DBOperativeCollection operatives = new DBOperativeCollection();

      // m_ParentKey is matched against the inspection type reached through the observation's
      // InspectionType link. This limits the results to observations of the parent inspection
      // type.
      operatives.Add(new IDOperativeByCommonID("AssetManagement.Street", "CULServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
      // The search result is combined into the running Result with += rather than assigned to it.
      res += PerformSearchAddingWhereOps(operatives);

      return res;
    }
  }
  #endregion
}

/*
 * Searches culvert observation severities. It always filters by the parent inspection type, and it
 * adds a second filter on the observation code when one is given. The filters are then passed to
 * the base search.
 */
using System;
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
  #region CULServiceObsSeveritySearchApplet
  public class CULServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
  {
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeObSeverity"; } }
    protected override string m_BIND { get { return "CULServiceInspectionTypeObSeverity"; } }

    public override Result PerformSearch()
    {
      Result res = Result.Success;
      DBOperativeCollection operatives = new DBOperativeCollection();

      // The path goes from the severity through its observation definition to the inspection type,
      // so m_ParentKey filters on the same inspection type as the observation search.
      operatives.Add(new IDOperativeByCommonID("AssetManagement.Street", "CULServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
      // A null code, an empty code or one of only spaces adds no filter, so every severity of the
      // inspection type is returned. A code like "X" narrows the results to that observation's
      // severities.
      if (m_ObsCode != null && m_ObsCode.Trim() != "")
        operatives.Add(new IDOperativeByCommonID("AssetManagement.Street", "CULServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));

      res += PerformSearchAddingWhereOps(operatives);

      return res;
    }
  }
  #endregion
}

/*
 * Searches the observation definitions of intersection inspection types, limited to the one
 * inspection type passed to the applet as its parent key.
 */
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Common.WhereClause;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
    public class INServiceObsSearchApplet : AssetObsSearchApplet
    {
        protected override string m_MONIKER
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeObservation"; } }
        protected override string m_BIND
            { get { return "INServiceInspectionTypeObservation"; } }

        public override Result PerformSearch()
        {
            Result result = Result.Success;
            DBOperativeCollection opers  = new DBOperativeCollection();

            // The only condition matches the observation's inspection type to m_ParentKey.
            // PerformSearchAddingWhereOps runs the search with it, and its Result is combined with
            // the initial Success.
            opers.Add(new IDOperativeByCommonID(
                "AssetManagement.Street", "INServiceInspectionTypeObservation.InspectionType.InspectionType",
                m_ParentKey ));

            result += PerformSearchAddingWhereOps(opers);
            return result;
        }
    }
}

/*
 * Searches the observation definitions of one sign inspection type. It builds a single filter
 * tying the observation's inspection type to m_ParentKey and hands it to the base search, which
 * applies it alongside its own where conditions.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Formula;
using Welririx.Core.Util;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for SIGNServiceObsSearchApplet.
	/// </summary>
	public class SIGNServiceObsSearchApplet : AssetObsSearchApplet
	{
		#region 1 CONFIG

		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObservation"; } }
		protected override string m_BIND { get { return "SIGNServiceInspectionTypeObservation"; } }

        public override Result PerformSearch()
        {
            Result mResult = Result.Success;

            DBOperativeCollection dbOps = new DBOperativeCollection();
            // No comparison operator is passed here, unlike LookupStreetSign. The filter field
            // path walks from the observation to its inspection type's key.
            dbOps.Add(new IDOperativeByCommonID("AssetManagement.Street"
                    , "SIGNServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            // The result of the base search is combined into mResult, which started as Success,
            // and that combined value is returned.
            mResult += PerformSearchAddingWhereOps(dbOps);

            return mResult;
        }
		#endregion 1 CONFIG
	}
}

/*
 * Searches the severity definitions of one sign inspection type. It always filters by the parent
 * inspection type key. When an observation code is set, it also narrows the search to that code.
 * Both filters go to the base search together.
 */
using System;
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
	/// Summary description for SIGNServiceObsSeveritySearchApplet.
	/// </summary>
	public class SIGNServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		#region 1 CONFIG
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObSeverity"; } }
		protected override string m_BIND { get { return "SIGNServiceInspectionTypeObSeverity"; } }

        public override Result PerformSearch()
        {
            Result mResult = Result.Success;

            DBOperativeCollection dbOps = new DBOperativeCollection();
            dbOps.Add(new IDOperativeByCommonID("AssetManagement.Street"
                , "SIGNServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
            // A null, empty or spaces-only code adds no filter. For example, " " trims to "", so
            // only the parent type filter applies and all severities of that type are returned.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                dbOps.Add(new IDOperativeByCommonID("AssetManagement.Street"
                    , "SIGNServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }

            mResult += PerformSearchAddingWhereOps(dbOps);

            return mResult;
        }
        #endregion 1 CONFIG
	}
}

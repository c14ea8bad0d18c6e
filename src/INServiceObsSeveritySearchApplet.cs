/*
 * Searches intersection observation severities for the parent inspection type, optionally narrowed
 * to a single observation code, and runs the inherited search with those conditions.
 */
using System;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Common.WhereClause;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
    public class INServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
    {
        protected override string m_MONIKER
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeObSeverity"; } }
        protected override string m_BIND
            { get { return "INServiceInspectionTypeObSeverity"; } }

        public override Result PerformSearch()
        {
            Result result = Result.Success;
            DBOperativeCollection opers  = new DBOperativeCollection();

            // The inspection type is reached through the severity's ObservationDefinitionKey path
            // and compared with m_ParentKey.
            opers.Add(new IDOperativeByCommonID(
                "AssetManagement.Street", "INServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",
                m_ParentKey ));
            // A null, empty or whitespace-only m_ObsCode adds no code filter, so only the
            // inspection-type condition applies. For example, "  " trims to "" and is skipped.
            if ( m_ObsCode != null && m_ObsCode.Trim() != "" )
                opers.Add( new IDOperativeByCommonID( "AssetManagement.Street", "INServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode ));

            result += PerformSearchAddingWhereOps(opers);
            return result;
        }
   }
}

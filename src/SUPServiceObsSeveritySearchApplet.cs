/*
 * Searches support observation severities within one inspection type and, when given, one
 * observation code. PerformSearch always filters on m_ParentKey through the observation
 * definition's inspection type, and it adds a code filter only when m_ObsCode is not blank.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;

namespace Welririx.AssetManagement.Street {
	public class SUPServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		// Overridden Properties
		protected override string m_MONIKER  { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeObSeverity"; } }
		protected override string m_BIND     { get { return "SUPServiceInspectionTypeObSeverity"; } }

		// Overriden Methods
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			
			DBOperativeCollection whereClause = new DBOperativeCollection();
			whereClause.Add(new IDOperativeByCommonID("AssetManagement.Street", "SUPServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			
			// Null, empty or whitespace-only codes add no filter; for example, "  " trims to
			// empty, so the search covers every severity of the type.
			if ((m_ObsCode != null) && (m_ObsCode.Trim() != ""))
			{
				whereClause.Add(new IDOperativeByCommonID("AssetManagement.Street", "SUPServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}
			
			result += PerformSearchAddingWhereOps(whereClause);
			
			return result;
		}
	}
}

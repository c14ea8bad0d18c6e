/*
 * Searches support inspection type observations within one inspection type. PerformSearch builds a
 * where clause with a single condition, the observation's inspection type path matching
 * m_ParentKey, and passes it to the base search.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;

namespace Welririx.AssetManagement.Street {
	public class SUPServiceObsSearchApplet : AssetObsSearchApplet
	{
		// Overridden Properties
		protected override string m_MONIKER  { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeObservation"; } }
		protected override string m_BIND     { get { return "SUPServiceInspectionTypeObservation"; } }

		// Overridden Methods
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			
			DBOperativeCollection whereClause = new DBOperativeCollection();
			// m_ParentKey comes from the base class, and every result is limited to that
			// inspection type.
			whereClause.Add(new IDOperativeByCommonID("AssetManagement.Street", "SUPServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			
			result += PerformSearchAddingWhereOps(whereClause);
			
			return result;
		}

	}
}

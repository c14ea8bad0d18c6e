/*
 * Limits the inherited severity search to landscape severities under one inspection type and, when
 * a code is given, one observation code. PerformSearch always filters by m_ParentKey, adds the
 * code filter only when there is a code, and passes both filters to the base search.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement.UI;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LANDServiceObsSeveritySearchApplet.
	/// </summary>
	public class LANDServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		#region Protected Methods
		protected override string m_MONIKER 
		{ 
			get 
			{
				return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeObSeverity";
			}
		}
		protected override string m_BIND 
		{ 
			get 
			{
				return "LANDServiceInspectionTypeObSeverity";
			}
		}
		#endregion
		#region Public Methods
		public override Result PerformSearch()
		{
			Result res = Result.Success;
			DBOperativeCollection operCollection = new DBOperativeCollection();

			operCollection.Add(new IDOperativeByCommonID("AssetManagement.Street", "LANDServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",m_ParentKey));
			// A null, empty or whitespace-only code adds no second filter, so every severity for
			// the inspection type is returned. For example, a code of three spaces trims to empty
			// and is skipped.
			if (m_ObsCode != null && m_ObsCode.Trim() != "") 
			{
				operCollection.Add(new IDOperativeByCommonID("AssetManagement.Street", "LANDServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}
			// Perform Search passing the operatives to search
			res += base.PerformSearchAddingWhereOps(operCollection);
           
			return res;
		}
		#endregion
	}
}

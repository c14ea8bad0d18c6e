/*
 * Searches light observation severities, always filtered by the parent inspection type in
 * m_ParentKey and optionally by an observation code.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet {

		protected override string m_MONIKER {
			get { return LGHTMoniker.LGHTServiceInspectionTypeObSeverity; }
		}
		protected override string m_BIND {
			get { return "LGHTServiceInspectionTypeObSeverity"; }
		}
		public override Result PerformSearch() {
			Result result = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();
			// Follows the path from severity to observation definition to inspection type, so only
			// severities of observations under m_ParentKey match.
			ops.Add(new IDOperativeByCommonID("AssetManagement.Street", "LGHTServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

			// A null, empty or all-space code adds no filter; for example, "  " trims to "", so
			// every severity of the type is searched.
			if(m_ObsCode != null && m_ObsCode.Trim() != "") {
				ops.Add(new IDOperativeByCommonID("AssetManagement.Street", "LGHTServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}
			result += PerformSearchAddingWhereOps(ops);

			return result;
		}
	}
}

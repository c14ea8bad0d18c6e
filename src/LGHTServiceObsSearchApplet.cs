/*
 * Searches light inspection-type observations and keeps only those that belong to the parent
 * inspection type held in m_ParentKey.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet {

		protected override string m_MONIKER {
			get { return LGHTMoniker.LGHTServiceInspectionTypeObservation; }
		}
		protected override string m_BIND {
			get { return "LGHTServiceInspectionTypeObservation"; }
		}
		public override Result PerformSearch() {
			Result result = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();
			// Matches the observation's inspection type path against m_ParentKey; the base search
			// then runs with this extra condition, and its result is merged into Success with +=.
			ops.Add(new IDOperativeByCommonID("AssetManagement.Street", "LGHTServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			result += PerformSearchAddingWhereOps(ops);

			return result;
		}
	}
}

/*
 * Restricts the shared observation search to SGNL inspection type observations that belong to one
 * inspection type. m_MONIKER and m_BIND name the searched object, and PerformSearch builds the
 * filter before handing it to the base search.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Data;
using Welririx.Security;
using Welririx.Security.Business;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLObsSearch.
	/// </summary>
	//##ModuleId=3B35A1E00830
	public class SGNLServiceObsSearchApplet : AssetObsSearchApplet
	{
		//##ModuleId=3B35A1E0086A
		protected override string m_MONIKER {
			//##ModuleId=3B35A1E00878
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObservation"; }
		}

		//##ModuleId=3B35A1E00967
		protected override string m_BIND	{
			//##ModuleId=3B35A1E00975
			get{return "SGNLServiceInspectionTypeObservation";}
		}

		//##ModuleId=3B35A1E00A0A
		public override Result PerformSearch() {
			Result resultObj = Result.Success;
			DBOperativeCollection dboColl = new DBOperativeCollection();
			// Adds one condition that matches the observation's InspectionType.InspectionType path
			// against m_ParentKey. PerformSearchAddingWhereOps applies the condition, and its
			// Result is folded into the starting Success with +=.
			dboColl.Add( new IDOperativeByCommonID("AssetManagement.Street", "SGNLServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			resultObj += PerformSearchAddingWhereOps(dboColl);
			return resultObj;
			}

		//##ModuleId=3B35A1E00B2D
		public SGNLServiceObsSearchApplet()
		{}
	}
}

using Welririx.Core;
using Welririx.Utility;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.UI.Web.Controls;
using Welririx.Core.Persistence;
using Welririx.Core.SmartIDs;
using Welririx.Core.UserRoles;
using Welririx.Admin;
using Welririx.Core.Data;

using Welririx.AssetManagement.Street;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Sidewalk observation search, limited to the observations of the parent inspection type.
	/// </summary>
	public class SWServiceObsSearchApplet : AssetObsSearchApplet 
	{
		#region custom member variables

		protected override string m_MONIKER
		{
			get {  return "Welririx.AssetManagement.Street.SWServiceInspectionTypeObservation" ; }
		}

		protected override string m_BIND
		{
			get {  return "SWServiceInspectionTypeObservation" ; }
		}

		#endregion


		/// <summary>
		/// PerformSearch() - Legacy method for search applets that use the old Search
		/// engine.
		/// </summary>
		/// <returns></returns>
		public override Result PerformSearch()
		{
			Result rslt = Result.Success;
			DBOperativeCollection operatives = new DBOperativeCollection();

			// The parent InspKey is always AND'd to the sql but the other operatives are
			// OR'd to minimize the number of results.
			operatives.Add( new IDOperativeByCommonID("AssetManagement.Street","SWServiceInspectionTypeObservation.InspectionType.InspectionType",m_ParentKey));

			// Returns the base success result combined with the search result, so a failed search
			// comes back as the overall result.
			rslt += PerformSearchAddingWhereOps(operatives);
			return rslt;
		}


    }
}

/*
 * Limits the inherited observation search to landscape observation definitions that belong to one
 * inspection type. PerformSearch builds one where-operative and passes it to the base search,
 * adding the base Result to its starting success.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement.UI;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LANDServiceObsSearchApplet.
	/// </summary>
	public class LANDServiceObsSearchApplet : AssetObsSearchApplet
	{
		#region Protected Methods
		protected override string m_MONIKER 
		{ 
			get 
			{
				return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeObservation";
			}
		}
		protected override string m_BIND 
		{ 
			get 
			{
				return "LANDServiceInspectionTypeObservation";
			}
		}
		#endregion
		#region Public Methods
		public override Result PerformSearch()
		{
			Result res = Result.Success;
			DBOperativeCollection operCollection = new DBOperativeCollection();

			// m_ParentKey is compared with the observation's inspection type, so only observations
			// defined for the parent inspection type are returned.
			operCollection.Add(new IDOperativeByCommonID("AssetManagement.Street", "LANDServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			
			// Perform Search passing the operatives to search
			res += base.PerformSearchAddingWhereOps(operCollection);

			return res;
		}
		#endregion
	}
}

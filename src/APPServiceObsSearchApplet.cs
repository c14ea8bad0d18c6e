/*
 * Searches observation types that belong to one parent inspection type. It adds an ID filter and
 * then runs the inherited search with it.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceObsSearchApplet.
	/// </summary>
	public class APPServiceObsSearchApplet : AssetManagement.AssetObsSearchApplet
	{
		protected override string m_MONIKER	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeObservation";	}	}
		protected override string m_BIND	{	get	{	return	"APPServiceInspectionTypeObservation";	}	}

		public override Result PerformSearch()
		{
			Result result = Result.Success;

			DBOperativeCollection operatives = new DBOperativeCollection ();

			// Filters on the dotted path to the inspection type, using m_ParentKey as the value.
			// The path starts with the bind name above.
			operatives.Add( new IDOperativeByCommonID(  
				"AssetManagement.Street", 
				"APPServiceInspectionTypeObservation.InspectionType.InspectionType", 
				m_ParentKey));

			result += base.PerformSearchAddingWhereOps( operatives );
			return result;
		}
	}
}

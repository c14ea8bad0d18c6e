/*
 * Searches tree inspection-type observations, limited to the inspection type in m_ParentKey.
 * PerformSearch builds one filter and hands it to the inherited PerformSearchAddingWhereOps.
 * TRCreateServiceInspApplet and TRCreateServiceInspObsApplet name this class as their observation
 * search.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Management;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Applet;
using Welririx.Core.Business;
using Welririx.AssetManagement.AssetCommon;

namespace Welririx.AssetManagement.Street
{	
	/// <summary>
	/// Summary description for TRServiceObsSearchApplet.
	/// </summary>
	public class TRServiceObsSearchApplet : AssetObsSearchApplet
	{
		protected override string			m_MONIKER
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeObservation";
			}
		}
		protected override string			m_BIND
		{
			get 
			{
				return "TRServiceInspectionTypeObservation";
			}
		}
		public override Result PerformSearch()
		{
			Result result = Result.Success;

			DBOperativeCollection moOpCollection = new DBOperativeCollection();
			//restrict search to category
			moOpCollection.Add ( new IDOperativeByCommonID ( "AssetManagement.Street", "TRServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey ) );

			// The search Result is merged into the initial Success with +=, and the merged value
			// is returned.
			result += PerformSearchAddingWhereOps ( moOpCollection );
			
			return result;
		}

	}
}

using System;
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
	/// Sidewalk severity search, limited to the parent inspection type and, when given, to a single
	/// observation code.
	/// </summary>
	public class SWServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet 
	{
		#region custom member variables

		protected override string m_MONIKER
		{
			get {  return "Welririx.AssetManagement.Street.SWServiceInspectionTypeObSeverity" ; }
		}

		protected override string m_BIND
		{
			get {  return "SWServiceInspectionTypeObSeverity" ; }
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
			operatives.Add( new IDOperativeByCommonID("AssetManagement.Street","SWServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",m_ParentKey));

			// A null, empty or all-whitespace code adds no filter, so every severity for the type
			// is returned.
			if(m_ObsCode!=null && m_ObsCode.Trim() != "") 
				{
				operatives.Add(new IDOperativeByCommonID("AssetManagement.Street","SWServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",m_ObsCode));
				}

			rslt += PerformSearchAddingWhereOps(operatives);
			return rslt;
		}


    }
}

/*
 * Searches severity levels under one parent inspection type, optionally narrowed to a single
 * observation code. It builds ID filters and passes them to the inherited search.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceObsSeveritySearchApplet.
	/// </summary>
	public class APPServiceObsSeveritySearchApplet : AssetManagement.AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeObSeverity";	}	}
		protected override string m_BIND	{	get	{	return	"APPServiceInspectionTypeObSeverity";	}	}

		
		public override Result PerformSearch()
		{
			Result result = Result.Success;

			DBOperativeCollection operatives = new DBOperativeCollection ();

			operatives.Add( new IDOperativeByCommonID(  
				"AssetManagement.Street", 
				"APPServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", 
				m_ParentKey));

			// A null, empty or whitespace code adds no filter, so the search covers every
			// observation of the type. For example, "  " trims to "" and is skipped.
			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				operatives.Add( new IDOperativeByCommonID(  
					"AssetManagement.Street", 
					"APPServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", 
					m_ObsCode));
			}

			result += base.PerformSearchAddingWhereOps( operatives );
			return result;
		}
	}
}

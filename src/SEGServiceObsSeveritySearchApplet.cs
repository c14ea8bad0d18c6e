/*
 * Narrows the inherited severity search to the parent inspection type and, when an observation
 * code is set, to that code as well. Both conditions travel together in one operative collection
 * to the base search.
 */
namespace Welririx.AssetManagement.Street
{
	using System;
	using Welririx.Core;
	using Welririx.Core.CollectionOperatives;
	using Welririx.Core.Data;
	using Welririx.Persistence;
	using Welririx.AssetManagement;

	/// <summary>
	///  SEG Service Inspection Type Observation Severity Search Applet
	/// </summary>
	public class SEGServiceObsSeveritySearchApplet :  Welririx.AssetManagement.AssetObsSeveritySearchApplet {
		protected override string  m_MONIKER 	
		{ get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeObSeverity";	}	}
		protected override string  m_BIND 		
		{ get { return "SEGServiceInspectionTypeObSeverity";	}	}

		public override Result PerformSearch() {
			Result resultStatus = Welririx.Core.Result.Success;
			Welririx.Core.Data.DBOperativeCollection wop = new Welririx.Core.Data.DBOperativeCollection();			
			wop.Add(new IDOperativeByCommonID("AssetManagement.Street", "SEGServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			// Blank codes are skipped: null, or "   " (which trims to ""), leaves only the type
			// filter. " X " passes the check and is sent untrimmed, spaces included.
			if (this.m_ObsCode != null && this.m_ObsCode.Trim() != "") {
				wop.Add(new IDOperativeByCommonID("AssetManagement.Street", "SEGServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}
			resultStatus += base.PerformSearchAddingWhereOps(wop);
			
			return resultStatus;
		}	
	}
}

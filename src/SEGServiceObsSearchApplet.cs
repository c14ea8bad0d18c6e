/*
 * Narrows the inherited observation search to rows whose inspection type matches the parent key,
 * by passing one extra where-operative to the base search.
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
	///  SEG Service Inspection Type Observation Search Applet
	/// </summary>
	public class SEGServiceObsSearchApplet :  Welririx.AssetManagement.AssetObsSearchApplet {
		protected override string  m_MONIKER 
		{ get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeObservation";	}	}
		protected override string  m_BIND 
		{ get { return "SEGServiceInspectionTypeObservation";	}	}

		public override Result PerformSearch() {
			Result resultStatus = Welririx.Core.Result.Success;
			// The filter follows SEGServiceInspectionTypeObservation to its InspectionType's
			// InspectionType and compares that with m_ParentKey. The collection goes to the base
			// method as additional where conditions, and its Result is combined with the Success
			// start value.
			Welririx.Core.Data.DBOperativeCollection wop = new Welririx.Core.Data.DBOperativeCollection();			
			wop.Add(new IDOperativeByCommonID("AssetManagement.Street", "SEGServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			resultStatus += base.PerformSearchAddingWhereOps(wop);
			
			return resultStatus;
		}	
	}
}

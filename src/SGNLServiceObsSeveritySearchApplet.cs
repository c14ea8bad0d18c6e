/*
 * Restricts the shared severity search to SGNL observation severities of one inspection type, and
 * optionally of one observation code. PerformSearch collects the conditions and passes them to
 * PerformSearchAddingWhereOps.
 */
using System;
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
	/// Summary description for SGNLObsSeveritySearchApplet.
	/// </summary>
	//##ModuleId=3B35A1E022D9
	public class SGNLServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		//##ModuleId=3B35A1E0230C
		protected override string m_MONIKER {
			//##ModuleId=3B35A1E0231A
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObSeverity"; }
		}

		//##ModuleId=3B35A1E023C7
		protected override string m_BIND	{
			//##ModuleId=3B35A1E023D5
			get{return "SGNLServiceInspectionTypeObSeverity";}
		}
		//##ModuleId=3B35A1E02468
		public override Result PerformSearch() {
			Result resultObj = Result.Success;
			DBOperativeCollection dboColl = new DBOperativeCollection();
			// The inspection type condition is always added. It reaches the type through the
			// severity's ObservationDefinitionKey.
			dboColl.Add( new IDOperativeByCommonID("AssetManagement.Street", "SGNLServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			// The code condition is added only when m_ObsCode is non-null and not all whitespace.
			// Null, "" or "  " all leave the search filtered by inspection type alone.
			if(m_ObsCode != null && m_ObsCode.Trim() != "")
				dboColl.Add(new IDOperativeByCommonID("AssetManagement.Street", "SGNLServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			resultObj += PerformSearchAddingWhereOps(dboColl);
			return resultObj;
			}

		//##ModuleId=3B35A1E02589
		public SGNLServiceObsSeveritySearchApplet()
		{}
	}
}

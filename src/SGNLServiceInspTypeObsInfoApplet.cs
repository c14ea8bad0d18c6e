/*
 * Points the shared observation info applet at the SGNL observation object and the SGNL
 * observation detail popup. It adds the observation collection and the single observation to the
 * component list.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	///		Summary description for SGNLServiceInspTypeObsInfoApplet.
	/// </summary>
	//##ModuleId=3B35A1E01285
	public class SGNLServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		//##ModuleId=3B35A1E012B8
		protected override string m_MON_SERVINSPTYPEOBS
		{
			//##ModuleId=3B35A1E012C6
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObservation";}
		}
		//##ModuleId=3B35A1E013C8
		protected override string m_APP_SERVDETAILPOP
		{
			//##ModuleId=3B35A1E013D6
			get {return "Welririx.AssetManagement.Street.SGNLServiceObsDetailPopApplet";}
		}

		//##ModuleId=3B35A1E01462
		protected override Welririx.Core.Result SetDefaultValues() {
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			// The entry names come from the inherited members m_CL_SERVINSPTYPEOBS and
			// m_CL_OBSERVATION rather than literals, so these entries follow whatever names the
			// base defines.
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObservation", m_CL_OBSERVATION);
			return resultObj;
		}

		//##ModuleId=3B35A1E0152B
		public SGNLServiceInspTypeObsInfoApplet()
		{}
	}
}

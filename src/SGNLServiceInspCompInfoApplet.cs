/*
 * Points the shared component info applet at the SGNL inspection type, both as its moniker and as
 * the InspType entry added after the base defaults. The base Result is returned unchanged.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	///		Summary description for SGNLServiceInspCompInfoApplet.
	/// </summary>
	//##ModuleId=3B35A1E01BEA
	public class SGNLServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		//##ModuleId=3B35A1E01C1C
		protected override string m_MON_SERVTYPES
		{
			//##ModuleId=3B35A1E01C2A
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionType"; }
		}
		//##ModuleId=3B35A1E01CD6
		protected override Welririx.Core.Result SetDefaultValues() {
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionType", "InspType");
			return resultObj;
		}

		//##ModuleId=3B35A1E01D95
		public SGNLServiceInspCompInfoApplet()
		{}
	}
}

/*
 * Configures the shared inspection type info applet for Street Signal with parent access group key
 * 4012, the Signal inspections access group path and the SGNL inspection type moniker.
 * SetDefaultValues adds the single inspection type as InspType and the collection as InspTypes.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLServiceInspTypeInfoApplet.
	/// </summary>
	//##ModuleId=3B35A1E10234
	public class SGNLServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		//##ModuleId=3B35A1E10271
		protected override int m_InspTypeParentAccessGroupKey
		{
			//##ModuleId=3B35A1E1027F
            get { return 4012; }
		}

		//##ModuleId=3B35A1E10329
		protected override string m_InspTypeAccessGroupPath
		{
			//##ModuleId=3B35A1E10337
			get { return "Asset Management/Street/Signal/Inspections/"; }
		}

		//##ModuleId=3B35A1E103D0
		protected override string m_MON_SERVINSPTYPE
		{
			//##ModuleId=3B35A1E103DD
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionType"; }
		}

		//##ModuleId=3B35A1E10460
		protected override Welririx.Core.Result SetDefaultValues() {
			// The base Result is returned, and both additions run regardless of it.
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionTypeCollection", "InspTypes");
			return resultObj;
		}
		//##ModuleId=3B35A1E104C5
		public SGNLServiceInspTypeInfoApplet()
		{
		}
	}
}

/*
 * Adapts the shared inspection index info applet to Street Signal with asset type 74 and the SGNL
 * index moniker. After the base defaults it registers the SGNL index collection as InspIndexes.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLServiceInspIndexInfoApplet.
	/// </summary>
	//##ModuleId=3B35A1E1058B
	public class SGNLServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		//##ModuleId=3B35A1E105B5
		protected override int m_AssetType
		{
			//##ModuleId=3B35A1E105C2
			get { return 74;}
		}

		//##ModuleId=3B35A1E105FA
		protected override string m_MON_SERVINSPNDX
		{
			//##ModuleId=3B35A1E10607
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeIndex"; }
		}
		//##ModuleId=3B35A1E1066F
		protected override Welririx.Core.Result SetDefaultValues() {
			// The base Result is returned as is, and the collection is added whatever that Result
			// holds.
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionTypeIndexCollection", "InspIndexes");
			return resultObj;
		}

		//##ModuleId=3B35A1E106C7
		public SGNLServiceInspIndexInfoApplet()
		{}
	}
}

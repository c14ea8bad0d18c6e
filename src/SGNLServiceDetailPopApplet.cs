/*
 * Configures the shared service detail popup for Street Signal. It names the SGNL inspection
 * detail object and the SGNL page-select and detail-creation applets. It adds the detail object to
 * the component list as ServiceInspDetail, the same name SGNLCreateServiceTypeDetailApplet uses.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLServiceDetailPopApplet.
	/// </summary>
	//##ModuleId=3B35A1E00560
	public class SGNLServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		//##ModuleId=3B35A1E00593
		protected override string m_MON_SERVINSPDETAIL
		{
			//##ModuleId=3B35A1E005A1
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionDetail"; }
		}

		//##ModuleId=3B35A1E00610
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			//##ModuleId=3B35A1E0061E
            get { return "Welririx.AssetManagement.Street.SGNLServiceDetailPageSelectApplet"; }
		}

		//##ModuleId=3B35A1E0068F
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			//##ModuleId=3B35A1E0069D
            get { return "Welririx.AssetManagement.Street.SGNLCreateServiceTypeDetailApplet"; }
		}

		//##ModuleId=3B35A1E00718
		protected override Welririx.Core.Result SetDefaultValues() {
			// The base defaults go first, and their Result is the one returned.
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionDetail", "ServiceInspDetail");
			return resultObj;
			}

		//##ModuleId=3B35A1E00767
		public SGNLServiceDetailPopApplet()
		{}
	}
}

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLServiceObsDetailPopApplet.
	/// </summary>
	//##ModuleId=3B35A1E02603
	public class SGNLServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		//##ModuleId=3B35A1E02636
		protected override string m_MON_SERVINSPOBS
		{
			//##ModuleId=3B35A1E02644
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionObservation"; }
		}

		//##ModuleId=3B35A1E026B3
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			//##ModuleId=3B35A1E026C1
            get { return "Welririx.AssetManagement.Street.SGNLServiceDetailPageSelectApplet"; }
		}

		//##ModuleId=3B35A1E02732
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			//##ModuleId=3B35A1E02740
            get { return "Welririx.AssetManagement.Street.SGNLCreateServiceTypeDetailApplet"; }
		}

		//##ModuleId=3B35A1E027C6
		public SGNLServiceObsDetailPopApplet()
		{}
	}
}

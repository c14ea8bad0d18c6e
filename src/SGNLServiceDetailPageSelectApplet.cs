using Welririx.AssetManagement;
using Welririx.AssetManagement.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Data;

namespace Welririx.AssetManagement.Street {
	//##ModuleId=3B35A1E00800
	public class SGNLServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		//##ModuleId=3B35A1E00833
		protected override string m_MONIKER
		{
			//##ModuleId=3B35A1E00841
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionDetail"; }
		}

		//##ModuleId=3B35A1E008CA
		protected override string m_BIND
		{
			//##ModuleId=3B35A1E008D8
			get{return "SGNLServiceInspectionDetail";}
		}

		//##ModuleId=3B35A1E00983
		public SGNLServiceDetailPageSelectApplet()
		{}
	}
}

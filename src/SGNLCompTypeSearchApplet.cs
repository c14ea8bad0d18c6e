using Welririx.AssetManagement;
using Welririx.AssetManagement.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Data;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLCompTypeSearchApplet.
	/// </summary>
	//##ModuleId=3B35A1E00D20
	public class SGNLCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		//##ModuleId=3B35A1E00D53
		protected override string m_MONIKER {
			//##ModuleId=3B35A1E00D61
            get { return "Welririx.AssetManagement.Street.SGNLComponentType"; }
		}

		//##ModuleId=3B35A1E00DEA
		protected override string m_BIND {
			//##ModuleId=3B35A1E00DF8
			get{return "SGNLComponentType";}
		}

		//##ModuleId=3B35A1E00E7C
		protected override string m_MON_ASSETLINK {
			//##ModuleId=3B35A1E00E8A
            get { return "Welririx.AssetManagement.Street.SGNLLinkComponent"; }
		}

		//##ModuleId=3B35A1E00F03
		protected override string m_MON_INSPTYPECOMP {
			//##ModuleId=3B35A1E00F11
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeComp"; }
		}

		//##ModuleId=3B35A1E00F8D
		protected override string m_COMPTYPE {
			//##ModuleId=3B35A1E00F9B
			get	{return "ComponentType.Code";}
		}

		//##ModuleId=3B35A1E010B4
		public SGNLCompTypeSearchApplet()
		{}
	}
}

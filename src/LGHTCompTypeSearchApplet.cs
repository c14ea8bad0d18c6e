/*
 * Specializes the shared component-type search applet for street lights by supplying light
 * component-type, asset-link and inspection-type-component monikers, the bind name, and the field
 * path holding the component type code.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet {

		protected override string m_MONIKER {
			get { return LGHTMoniker.LGHTComponentType; }
		}
		protected override string m_BIND {
			get { return "LGHTComponentType"; }
		}
		protected override string m_MON_ASSETLINK {
			get { return LGHTMoniker.LGHTLinkComponent; }
		}
		protected override string m_MON_INSPTYPECOMP {
			get { return LGHTMoniker.LGHTServiceInspectionTypeComp; }
		}
		protected override string m_COMPTYPE {
			get { return "ComponentType.Code"; }
		}
	}
}

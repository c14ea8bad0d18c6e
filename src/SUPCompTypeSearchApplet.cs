/*
 * Adapts the shared component-type search to street support: each override returns a fixed
 * moniker, binding name or field path in place of the base class value, including the
 * link-component and inspection-type-component monikers.
 */
using Welririx.Core;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	public class SUPCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		// Overridden Properties
		protected override string  m_MONIKER					{ get { return "Welririx.AssetManagement.Street.SUPComponentType"; } }
		protected override string  m_BIND						{ get { return "SUPComponentType"; } }
		protected override string  m_MON_ASSETLINK				{ get { return "Welririx.AssetManagement.Street.SUPLinkComponent"; } }
		protected override string  m_MON_INSPTYPECOMP			{ get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeComp"; } }
		protected override string  m_COMPTYPE					{ get { return "ComponentType.Code"; } }
	}
}

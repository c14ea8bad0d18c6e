/*
 * Sets up the shared component type search for street signs. It supplies the component type
 * moniker, the binding name, the link and inspection-type component monikers, and the field path
 * used as the type code. All search behaviour stays in AssetCompTypeSearchApplet.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Formula;
using Welririx.Core.Util;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for SIGNCompTypeSearchApplet.
	/// </summary>
	public class SIGNCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Street.SIGNComponentType"; } }
		protected override string m_BIND { get { return "SIGNComponentType"; } }
		protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Street.SIGNLinkComponent"; } }
		protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeComp"; } }
		protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }
	}
}

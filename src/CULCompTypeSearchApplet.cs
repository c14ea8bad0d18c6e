/*
 * Specializes the inherited component-type search applet for culverts. It only overrides five
 * string properties: the monikers for the component type, the asset link and the inspection-type
 * component classes, the bind name, and the component-type code path.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Core.Exceptions;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Data;
using Welririx.UI.Web.Reflection;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
  #region CULCompTypeSearchApplet
  public class CULCompTypeSearchApplet : AssetCompTypeSearchApplet
  {
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Street.CULComponentType"; } }
    protected override string m_BIND { get { return "CULComponentType"; } }
    protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Street.CULLinkComponent"; } }
    protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeComp"; } }
    /// <summary>
    /// Unlike the monikers above, this is a dotted property path that ends at the component type's
    /// code field.
    /// </summary>
    protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }
  }
  #endregion
}

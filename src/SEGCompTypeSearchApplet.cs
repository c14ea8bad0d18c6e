using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
    /// <summary>
    /// Component Type Search Applet
    /// </summary>
    public class SEGCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
    {

        /// <summary>
        /// ComponentType Moniker
        /// </summary>
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.Street.SEGComponentType"; } }

        /// <summary>
        /// Bind
        /// </summary>
        protected override string m_BIND { get { return "SEGComponentType"; } }

        /// <summary>
        /// LinkComponent Moniker
        /// </summary>
        protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Street.SEGLinkComponent"; } }

        /// <summary>
        /// ServiceInspectionTypeComp Moniker
        /// </summary>
        protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeComp"; } }

        /// <summary>
        /// ComponentType
        /// </summary>
        protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }
    }
}

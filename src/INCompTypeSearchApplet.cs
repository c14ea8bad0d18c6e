/*
 * Supplies the street-intersection settings to the inherited AssetCompTypeSearchApplet through
 * property overrides. These settings are the component-type moniker to search, its binding name,
 * the monikers of the linked-component and inspection-type-component objects, and the field path
 * read as the type code.
 */
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Common;
using Welririx.Common.WhereClause;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
    public class INCompTypeSearchApplet : AssetCompTypeSearchApplet
    {
        protected override string m_MONIKER
            { get { return "Welririx.AssetManagement.Street.INComponentType"; } }
        protected override string m_BIND
            { get { return "INComponentType"; } }
        protected override string m_MON_ASSETLINK
            { get { return "Welririx.AssetManagement.Street.INLinkComponent"; } }
        protected override string m_MON_INSPTYPECOMP
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeComp"; } }
        /// <summary>
        /// The code is read through the ComponentType relation of the searched component, not from
        /// a field of its own.
        /// </summary>
        protected override string m_COMPTYPE
            { get { return "ComponentType.Code"; } }
    }
}

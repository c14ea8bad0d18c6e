/*
 * Adapts the generic asset component-type search to street sidewalks by overriding five string
 * properties with sidewalk values. These are the full type name and bind name of the sidewalk
 * component type, the link-component and inspection-type-component type names, and the field path
 * for the component type code. The class declares nothing else, so all search behaviour is
 * inherited.
 */
using Welririx.Core;
using Welririx.Utility;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.UI.Web.Controls;
using Welririx.Core.Persistence;
using Welririx.Core.SmartIDs;
using Welririx.Core.UserRoles;
using Welririx.Admin;
using Welririx.Core.Data;

using Welririx.AssetManagement.Street;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	public class SWCompTypeSearchApplet : AssetCompTypeSearchApplet 
	{
		#region custom member variables

		protected override string m_MONIKER
		{
			get {  return "Welririx.AssetManagement.Street.SWComponentType" ; }
		}

		protected override string m_BIND
		{
			get {  return "SWComponentType" ; }
		}

		protected override string m_MON_ASSETLINK
		{
			get {  return "Welririx.AssetManagement.Street.SWLinkComponent";}
		}

		protected override string m_MON_INSPTYPECOMP
		{
			get {  return "Welririx.AssetManagement.Street.SWServiceInspectionTypeComp" ; }
		}

		/// <summary>
		/// Unlike the other overrides, this value is a dotted property path rather than a full type
		/// name.
		/// </summary>
		protected override string m_COMPTYPE
		{
			get {  return "ComponentType.Code" ; }
		}

		#endregion
	}
}

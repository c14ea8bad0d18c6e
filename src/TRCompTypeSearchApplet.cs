/*
 * Supplies the tree-specific strings the inherited component-type search works from: the component
 * moniker and bind name it searches, the link and inspection-type-component monikers, and the
 * field path of the component type code.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Management;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Applet;
using Welririx.Core.Business;
using Welririx.AssetManagement.AssetCommon;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for TRCompTypeSearchApplet.
	/// </summary>
	public class TRCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		protected override string			m_MONIKER
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRComponentType";
			}
		}
		protected override string			m_BIND
		{
			get 
			{
				return "TRComponentType";
			}
		}
		protected override string			m_MON_ASSETLINK
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRLinkComponent";
			}
		}
		protected override string			m_MON_INSPTYPECOMP
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeComp";
			}
		}
		protected override string			m_COMPTYPE
		{
			get 
			{
				// Unlike the other properties here, m_COMPTYPE is a dotted field path rather than
				// a moniker: the ComponentType relation followed by its Code field.
				return "ComponentType.Code";
			}
		}
	}
}

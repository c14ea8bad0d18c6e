/*
 * Specialises the shared component-type search applet for street appurtenance by overriding only
 * string properties: the component moniker and its bind name, the link and
 * inspection-type-component monikers, and the code field that the inherited search reads.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPCompTypeSearchApplet.
	/// </summary>
	public class APPCompTypeSearchApplet : AssetManagement.AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER			{	get	{	return	"Welririx.AssetManagement.Street.APPComponentType";		}	}
		protected override string m_BIND			{	get	{	return	"APPComponentType";	}	}
		protected override string m_MON_ASSETLINK	{	get	{	return	"Welririx.AssetManagement.Street.APPLinkComponent";		}	}
		protected override string m_MON_INSPTYPECOMP{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeComp";}	}
		/// <summary>
		/// This is a dotted property path, not a full type name like the other four values.
		/// </summary>
		protected override string m_COMPTYPE		{	get	{	return	"ComponentType.Code";			}	}
	}
}

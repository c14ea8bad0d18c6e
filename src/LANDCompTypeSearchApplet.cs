/*
 * Supplies the landscape values that the inherited component-type search applet reads: the moniker
 * and bind name of the component type records to search, the monikers of the asset link and
 * inspection-type component records, and the field path of the type code.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LANDCompTypeSearchApplet.
	/// </summary>
	public class LANDCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		#region Protected Methods
		protected override string m_MONIKER 
		{ 
			get 
			{
				return "Welririx.AssetManagement.Street.LANDComponentType";
			}
		}
		protected override string m_BIND 
		{ 
			get 
			{
				return "LANDComponentType";
			}
		}
		protected override string m_MON_ASSETLINK
		{
			get { return "Welririx.AssetManagement.Street.LANDLinkComponent"; }
		}
		protected override string m_MON_INSPTYPECOMP
		{
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeComp"; }
		}
		protected override string m_COMPTYPE
		{
			// A dotted field path into the component type, not a moniker.
			get{return "ComponentType.Code";}
		}
		#endregion
	}
}

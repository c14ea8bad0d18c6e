/*
 * Sets the asset type and the index component for the inherited index-info applet. After the base
 * defaults, SetDefaultValues registers the index collection as InspIndexes.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceInspIndexInfoApplet.
	/// </summary>
	public class APPServiceInspIndexInfoApplet : AssetManagement.AssetServiceInspIndexInfoApplet
	{
		/// <summary>
		/// APPInspectionTypeApplet and APPLookupServiceInspApplet use the same integer.
		/// </summary>
		protected override int m_AssetType	{	get	{	return	16;	}	}
		protected override string m_MON_SERVINSPNDX	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeIndex";	}	}

		//****************************************************************************************************

		protected override Result SetDefaultValues()
		{
			// Registers the collection moniker, not the single index named by m_MON_SERVINSPNDX.
			Result result = base.SetDefaultValues();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionTypeIndexCollection",		"InspIndexes");
			//****************************************************************************************************

			return result;
		}
	}
}

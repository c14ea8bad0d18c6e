/*
 * Sets up the inherited inspection index info applet for trees with the asset type number and the
 * index component moniker. After the base defaults, it adds a CompList entry for the index
 * collection under InspIndexes.
 */
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	public class TRServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		protected override int				m_AssetType
		{
			get 
			{	
				// Matches the m_AssetType value in TRInspectionTypeApplet.
				return 36;
			}
		}

		protected override string			m_MON_SERVINSPNDX
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeIndex";
			}
		}

		/// <summary>
		/// Populate the common components and their monikers
		/// </summary>
		/// <returns>Success or Failure depending on result</returns>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionTypeIndexCollection", "InspIndexes" );
			
			return result;
		}
	}
}

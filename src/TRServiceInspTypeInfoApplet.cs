using System;
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for TRServiceInspTypeInfoApplet.
	/// </summary>
	public class TRServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		/// <summary>
		/// Parent for all the Inspection Type Manager access groups
		/// </summary>
		protected override int	  	m_InspTypeParentAccessGroupKey
		{
			get
			{
				// Access groups for each inspection type are created under group 4023; the key and
				// the path below must point at the same node.
				return 4023; 
			}
		}
		protected override string	m_InspTypeAccessGroupPath
		{
			get 
			{
			 	// Trailing slash is kept so a type name can be appended straight onto the path.
			 	return "Asset Management/Street/Tree/Inspections/";
			}
		}

		protected override string			m_MON_SERVINSPTYPE
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionType";
			}
		}

		/// <summary>
		/// Populate the common components and their monikers
		/// </summary>
		/// <returns>Success or Failure depending on result</returns>
		protected override Result SetDefaultValues()
		{
			// Base defaults are added first; the tree type and its collection are then bound as
			// InspType and InspTypes.
			Result result = base.SetDefaultValues();

			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionType", "InspType" );
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionTypeCollection", "InspTypes" );	
			
			return result;
		}
	}
}

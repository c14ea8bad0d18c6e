/*
 * Specializes the shared index-info applet for Street IN inspections with a fixed asset type, the
 * index moniker, and an InspIndexes collection component registered during setup.
 */
using System.Web;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Applets;
using Welririx.Security;
using Welririx.PropertyInventory;
using Welririx.Web.UIWrapper;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement.Street 
{
	public class INServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{				
		#region Overridden Properties		
		/// <summary>
		/// Same asset type code that INInspectionTypeApplet returns.
		/// </summary>
		protected override int m_AssetType
		{
			get{return 13;}
		}
		#endregion

		#region applets

		protected override string m_MON_SERVINSPNDX
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionTypeIndex";}
		}

		#endregion
		
		#region Overridden Methods
		/// <summary>
		/// Registers the index collection class rather than the single index class named by
		/// m_MON_SERVINSPNDX, and returns the base result unchanged.
		/// </summary>
		protected override Result SetDefaultValues() 
		{
			Result res = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionTypeIndexCollection", "InspIndexes");

			return res;
		}
		#endregion
	}
}

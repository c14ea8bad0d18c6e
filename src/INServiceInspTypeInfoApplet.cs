/*
 * Gives the shared inspection-type info applet its Street IN settings: a parent access group key,
 * an access group path, the type moniker, and two components added during setup.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Reports;
using Welririx.Core.Source;
using Welririx.Core.Sql;
using Welririx.Security;
using Welririx.UI.Web.Applets;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Web.UIWrapper;
using Welririx.Core.Uom;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{ 
	public class INServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		#region Overridden Properties
		/// <summary>
		/// Fixed parent access group key, handed to the base class as it stands.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey
		{
			get{return 3996;}
		}

		/// <summary>
		/// Literal path with a trailing slash, returned to the base class unchanged.
		/// </summary>
		protected override string  m_InspTypeAccessGroupPath
		{
			get{return "Asset Management/Street/Intersection/Inspections/";}
		}
		#endregion

		#region applets
		protected override string m_MON_SERVINSPTYPE
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionType";}
		}
		
		#endregion applets
		#region Overridden Methods
		/// <summary>
		/// Registers both the single type (InspType) and its collection (InspTypes) after the base
		/// defaults, whether or not those succeeded.
		/// </summary>
		protected override Result SetDefaultValues() 
		{
			Result res = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionTypeCollection", "InspTypes");

			return res;
		}	
		#endregion
	} 
}

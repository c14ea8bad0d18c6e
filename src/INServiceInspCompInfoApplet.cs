/*
 * Points the shared component-info applet at the Street INServiceInspectionType class, both as its
 * moniker and as the InspType component added during setup.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Reports;
using Welririx.Core.Sql;
using Welririx.Security;
using Welririx.UI.Web.Applets;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Web.UIWrapper;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{
	public class INServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		#region Overridden Properties		
		protected override string m_MON_SERVTYPES
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionType";}
		}
		#endregion

		#region Overridden Methods
		/// <summary>
		/// The Add runs after the base defaults whatever they returned, and the caller receives the
		/// base result.
		/// </summary>
		protected override Result SetDefaultValues() 
		{
			Result res = base.SetDefaultValues();
			
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionType", "InspType");

			return res;
		}
		
		#endregion
	}
}

/*
 * Configures the shared observation-info applet for Street IN inspections. It names the
 * observation moniker and INServiceObsDetailPopApplet as the pop-up, and registers the observation
 * and its collection during setup.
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
using Welririx.Core.Uom;
using Welririx.Web.UIWrapper;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{ 
	public class INServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		#region Overridden Properties
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionTypeObservation";}
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get{return "Welririx.AssetManagement.Street.INServiceObsDetailPopApplet";}
		}
		#endregion
		
		#region Overridden Methods
		/// <summary>
		/// The component IDs come from the inherited m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
		/// members rather than literals, so they always match whatever the base declares. Both Add
		/// calls run even if the base defaults failed.
		/// </summary>
		protected override Result SetDefaultValues() 
		{
			Result res = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionTypeObservation", m_CL_OBSERVATION);
			return res;
		}
		#endregion
	} 
}

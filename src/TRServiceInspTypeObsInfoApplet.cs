/*
 * Configures the inherited observation info applet for trees with the observation moniker and
 * TRServiceObsDetailPopApplet as its detail pop-up. SetDefaultValues adds the observation
 * collection and the single observation to CompList after the base entries.
 */
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for TRServiceInspTypeObsInfoApplet.
	/// </summary>
	public class TRServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		protected override string			m_MON_SERVINSPTYPEOBS
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeObservation";
			}
		}
		protected override string			m_APP_SERVDETAILPOP
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceObsDetailPopApplet";
			}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Here the keys come from the inherited m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
			// members rather than from string literals.
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS );
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionTypeObservation", m_CL_OBSERVATION );
			
			return result;
		}
	}
}

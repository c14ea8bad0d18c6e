/*
 * Landscape observation info applet: it names the LAND observation type and popup applet, and
 * after the base defaults registers an observation collection and one observation under IDs read
 * from the inherited fields m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Security.Authentication;


namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for LANDServiceInspTypeObsInfoApplet.
	/// </summary>
	public class LANDServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
	{
		override protected string m_MON_SERVINSPTYPEOBS
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeObservation";}
		}

		override protected string m_APP_SERVDETAILPOP
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceObsDetailPopApplet";}
		}

		override protected Result SetDefaultValues()
		{
			// The IDs come from inherited members rather than literals, so they change along with
			// the base class and are not fixed in this file.
			Result result = base.SetDefaultValues();
			//add street specific components
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionTypeObservationCollection",
				m_CL_SERVINSPTYPEOBS);
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionTypeObservation",
				m_CL_OBSERVATION);
			return result;
		}
	}
}

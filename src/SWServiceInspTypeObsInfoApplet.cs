/*
 * Adapts the generic inspection-type observation info applet to sidewalks. It names the sidewalk
 * observation type and the sidewalk observation detail popup, and adds the observation collection
 * and the single observation to CompList.
 */
using System.Web.UI.WebControls;

using Welririx.Application;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Persistence;
using Welririx.Core.SmartIDs;
using Welririx.Core.Utility;
using Welririx.Core.Workflow;
using Welririx.Exceptions;
using Welririx.Utility;
using Welririx.Security;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Applets;
using Welririx.UI.Web.WebServer.Schema;
using DataControls = Welririx.UI.Web.Controls;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;

namespace Welririx.AssetManagement.Street
{
	public class SWServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get{ return "Welririx.AssetManagement.Street.SWServiceInspectionTypeObservation" ; }
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get{ return "Welririx.AssetManagement.Street.SWServiceObsDetailPopApplet" ; }
		}

		protected override Result SetDefaultValues()
		{
            Result rslt = base.SetDefaultValues();	// Call base class first to initialize CompList

			// Unlike the other sidewalk applets, the CompList names here come from the inherited
			// m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION members instead of literals, so the keys
			// follow whatever values those members hold.
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionTypeObservation", m_CL_OBSERVATION);

			return rslt;
		}
	
	}
}

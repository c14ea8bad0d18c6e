/*
 * Adds the sidewalk inspection-type observation to CompList as InspTypeObs after the generic
 * observation detail applet sets its defaults. Nothing else is overridden, and the base Result is
 * returned unchanged.
 */
using System.Web.SessionState;

using Welririx.Core;
using Welririx.Utility;
using Welririx.Security;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Applets;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	public class SWServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet 
		{
		protected override Result SetDefaultValues()
			{
			Result rslt = base.SetDefaultValues();	// Call base class first to initialize CompList

			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionTypeObservation", "InspTypeObs");

			return rslt;
			}

	}
}

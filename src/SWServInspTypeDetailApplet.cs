/*
 * Adds the sidewalk inspection type to CompList under the name InspType after the generic
 * inspection-type detail applet has set its defaults. The base Result is returned unchanged.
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
	public class SWServInspTypeDetailApplet : AssetServInspTypeDetailApplet 
		{
		protected override Result SetDefaultValues()
			{
			Result rslt = base.SetDefaultValues();	// Call base class first to initialize CompList

			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionType", "InspType");

			return rslt;
			}

	}
}

/*
 * Configures the generic observation detail popup for sidewalks by naming the sidewalk observation
 * type, the sidewalk page-select applet and the sidewalk detail creation applet. The last two are
 * the same applets SWServiceDetailPopApplet names, so both popups point at one page-select applet
 * and one creation applet.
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
	/// <summary>
	/// Summary description for SWServiceObsDetailPopApplet.
	/// </summary>
	public class SWServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet {
		#region Custom member variables

		protected override string m_MON_SERVINSPOBS {
			get { return "Welririx.AssetManagement.Street.SWServiceInspectionObservation" ; }
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL {
			get { return "Welririx.AssetManagement.Street.SWServiceDetailPageSelectApplet" ; }
		}

		protected override string m_APP_SERVINSPCREATEDETAIL {
			get { return "Welririx.AssetManagement.Street.SWCreateServiceTypeDetailApplet" ; }
		}
		#endregion
	}
}

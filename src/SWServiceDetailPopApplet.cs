/*
 * Configures the generic inspection detail popup for sidewalks. It names the sidewalk inspection
 * detail type, the sidewalk page-select applet and the sidewalk detail creation applet, then adds
 * the inspection detail type to CompList after the base defaults.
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
	/// Summary description for SWServiceDetailPopApplet.
	/// </summary>
	public class SWServiceDetailPopApplet : AssetServiceDetailPopApplet 
		{
		#region Custom member variables

		protected override string m_MON_SERVINSPDETAIL
		{
			get{ return "Welririx.AssetManagement.Street.SWServiceInspectionDetail" ; }
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.Street.SWServiceDetailPageSelectApplet" ; }
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.Street.SWCreateServiceTypeDetailApplet" ; }
		}
		#endregion


		/// <summary>
		/// Returns the base Result unchanged. The key ServiceInspDetail is the same one
		/// SWCreateServiceTypeDetailApplet registers.
		/// </summary>
		protected override Result SetDefaultValues()
			{
			Result rslt = base.SetDefaultValues();	// Call base class first to initialize CompList

			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionDetail", "ServiceInspDetail");

			return rslt;
			}
	}
}

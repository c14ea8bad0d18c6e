/*
 * Points the generic inspection-type detail creation applet at sidewalk types. It supplies the
 * type-detail type name and the sidewalk detail popup applet, and adds one CompList entry after
 * the base defaults.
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
	public class SWCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet 
		{
		#region Properties
		protected override string m_MON_SERVINSPTYPEDETAIL {
			get { return "Welririx.AssetManagement.Street.SWServiceInspectionTypeDetail"; }
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get { return "Welririx.AssetManagement.Street.SWServiceDetailPopApplet" ; }
		}

		#endregion


		#region Event Handlers

		/// <summary>
		/// The entry registered is the inspection detail type, which differs from the type-detail
		/// type returned by m_MON_SERVINSPTYPEDETAIL. The base Result is returned as is.
		/// </summary>
		protected override Result SetDefaultValues()
			{
			Result rslt = base.SetDefaultValues();	// Call base class first to initialize CompList

			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionDetail", "ServiceInspDetail");

			return rslt;
			}


		#endregion

	}
}

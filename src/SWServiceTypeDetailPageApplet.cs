/*
 * Adapts the generic inspection-type detail page applet to sidewalks. It names the sidewalk detail
 * creation applet and adds the sidewalk type-detail collection to CompList.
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
	public class SWServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet 
		{
		#region Properties
		protected override string m_APP_CREATESERVDETAIL {
			get { return "Welririx.AssetManagement.Street.SWCreateServiceTypeDetailApplet"; }
		}

		#endregion

		/// <summary>
		/// The collection is registered under DetailLinks after the base defaults, and the base
		/// Result is returned unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
			{
			Result rslt = base.SetDefaultValues();	// Call base class first to initialize CompList

			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionTypeDetailCollection", "DetailLinks");

			return rslt;
			}

	}
}

/*
 * Makes the generic detail page-select applet work on sidewalk inspection details by overriding
 * the full type name and the bind name. The bind name is the type name without its namespace, the
 * same pattern the sidewalk search applets follow.
 */
using System.Web;
using Welririx.AssetManagement.Street;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Persistence;
using Welririx.Core.SmartIDs;
using Welririx.Utility;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Applets;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.UI.Web.Controls;
using Welririx.Common.Constants;
using Welririx.Common;

using Welririx.AssetManagement;
using Welririx.Security;


namespace Welririx.AssetManagement.Street {
	public class SWServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet 
		{
		#region custom member variables
		protected override string m_MONIKER
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspectionDetail";
				}
		}

		protected override string m_BIND
		{
			get {
					return "SWServiceInspectionDetail";
				}
		}

		#endregion
	}
}

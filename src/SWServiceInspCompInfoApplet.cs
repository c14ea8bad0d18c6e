/*
 * Supplies the sidewalk inspection type name to the generic inspection component info applet and
 * registers that same type in CompList as InspType once the base defaults are set.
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
	/// <summary>
	/// Summary description for SWServiceInspCompInfoApplet.
	/// </summary>
	public class SWServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		#region Properties
		protected override string m_MON_SERVTYPES
		{
			get{ return "Welririx.AssetManagement.Street.SWServiceInspectionType" ; }
		}
		#endregion

		/// <summary>
		/// The type name added here is the same string that m_MON_SERVTYPES returns, so renaming it
		/// means changing both. The base Result is returned unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{
            Result rslt = base.SetDefaultValues();	// Call base class first to initialize CompList

			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionType", "InspType");

			return rslt;
		}
	}
}

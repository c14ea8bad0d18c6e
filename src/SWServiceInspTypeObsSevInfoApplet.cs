/*
 * Points the generic observation severity info applet at the sidewalk severity type and registers
 * the sidewalk severity collection in CompList after the base defaults.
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
	public class SWServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			get{ return "Welririx.AssetManagement.Street.SWServiceInspectionTypeObSeverity" ; }
		}

		protected override Result SetDefaultValues()
		{
            Result rslt = base.SetDefaultValues();	// Call base class first to initialize CompList

			// The collection type is registered under the name ObsSeverity. The Result from the
			// base passes through unchanged.
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionTypeObSeverityCollection", "ObsSeverity");

			return rslt;
		}
	}
}

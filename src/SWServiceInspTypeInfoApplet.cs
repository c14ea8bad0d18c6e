/*
 * Adapts the generic inspection type info applet to sidewalks. It fixes the parent access group
 * key, the access group path and the inspection type name, and adds both the single type and its
 * collection to CompList.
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
	public class SWServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet 
	{
		#region custom member variables

		/// <summary>
		/// Fixed key value. The access-group path below is the same string used by the sidewalk
		/// create and update applets.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey
		{
			get { return 4005; }
		}

        protected override string m_InspTypeAccessGroupPath
		{
            get { return "Asset Management/Street/Sidewalk/Inspections/"; }
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.Street.SWServiceInspectionType"; }
		}

		#endregion


		#region Overloading AssetInfoApplet


		/// <summary>
		/// Both entries are added after the base defaults: the single type under InspType and the
		/// collection under InspTypes. The base Result is returned unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();   // Call base class first to initialize CompList

			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionTypeCollection", "InspTypes");

			return rslt;
		}

		#endregion
	}
}

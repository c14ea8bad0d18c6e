/*
 * Adapts the inspection lookup applet to sidewalks. It points at the sidewalk lookup user control,
 * supplies a fixed asset type number, and overrides inspection deletion with a load-then-delete on
 * the sidewalk inspection object.
 */
using Welririx.Core;
using Welririx.Utility;
using Welririx.Common.Constants;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Applets;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.Core.Data;
using Welririx.Core.Persistence;
using Welririx.Core.SmartIDs;

using Welririx.AssetManagement;
using Welririx.Security;

namespace Welririx.AssetManagement.Street 
		{
	public class SWLookupServiceInspApplet : LookupServiceInspApplet 
		{

		#region custom member variables
        // Gives path to SWLookupServiceInsp User Control
        protected override string PageUrl { // virtual path
            get { return base.PagePath + @"/Sidewalk/SWLookupServiceInsp.ascx"; }
		}
		protected override int m_AssetType
		{
			get {
					return 97;
				}
		}

		/// <summary>
		/// Creates a new sidewalk inspection for the current user, sets its number to InspKey,
		/// loads it and deletes it only when the load succeeded and found a row. When no row is
		/// found, the load Result is returned without a delete. A failed load returns that failure.
		/// </summary>
		protected override Result DeleteInspection(int InspKey)
		{
			Result rslt = Result.Success;

            ISWServiceInspection inspection = (ISWServiceInspection)NewComponent("Welririx.AssetManagement.Street.SWServiceInspection", CurrentUser);

			inspection.InspectionNumber  = InspKey;
			rslt = inspection.LoadByKey();

			// Delete the inspection.  Normally, it should not have any child objects to be deleted.
			if(rslt.IsSuccess && !rslt.IsNoDataFound)
			{
				rslt = inspection.Delete();
			}
			return rslt;

		}
		#endregion
	}
}

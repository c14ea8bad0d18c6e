/*
 * Adapts the generic inspection update applet to sidewalks. The overrides return the sidewalk user
 * control path and name, and the access-group path. They also return the sidewalk type names for
 * index history, type indexes and type details, and the sidewalk applets for creating observations
 * and opening instructions. SetDefaultValues adds three sidewalk entries to CompList after the
 * base runs. Six public SwapRule methods each load one tab control from the Sidewalk folder
 * through FillTab.
 */
using Welririx.Core;
using Welririx.Utility;

using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Applets;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.Core.Data;
using Welririx.Core.Persistence;
using Welririx.Core.SmartIDs;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;

using Welririx.Common;
using Welririx.Common.Constants;
using Welririx.UI.Web.Controls;

using Welririx.Security;

namespace Welririx.AssetManagement.Street {
	public class SWUpdateServiceInspApplet : AssetUpdateServiceInspApplet 
		{
		

		/// <summary>
		/// PageUrl and m_PAGE_UPDATESERVINSPNAME point at the same control: one as a path under
		/// base.PagePath, the other as a bare file name.
		/// </summary>
		protected override string PageUrl { // virtual path
			get { return base.PagePath + @"/Sidewalk/SWUpdateServiceInsp.ascx"; }

		}

		protected override string m_PAGE_UPDATESERVINSPNAME {

			get { return @"SWUpdateServiceInsp.ascx"; }

		}
		protected override string m_InspTypeAccessGroupPath
		{
   			get { return "Asset Management/Street/Sidewalk/Inspections/"; }
							   
		}
		
		protected override string m_MON_INDXHIST
		{
			get {  return "Welririx.AssetManagement.Street.SWIndexHistory" ; }
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get {  return "Welririx.AssetManagement.Street.SWServiceInspectionTypeIndex" ; }
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
            get { return "Welririx.AssetManagement.Street.SWServiceInspectionTypeDetail"; }
		}	
			
		protected override string m_APP_CREATEOBS
		{
			get { return "Welririx.AssetManagement.Street.SWCreateServiceInspObsApplet" ; }
		}

		protected override string m_APP_INFOBUTTON
		{
			get {
					return "Welririx.AssetManagement.Street.SWOpenInstructionApplet";
				}
		}


		/// <summary>
		/// Adds the same three entries that open SWCreateServiceInspApplet.SetDefaultValues, but no
		/// observation entries. The base Result is returned unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{
            Result rslt = base.SetDefaultValues();   // Call base class first to initialize CompList

			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspection", "ServiceInsp");

			CompList.Add("Welririx.AssetManagement.Street.SWIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionType", "ServiceInspType");

			return rslt;
		}



		#region Tab Fills

		/// <summary>
		/// Each SwapRule casts keys[0] to string and passes it to FillTab together with
		/// VContext.SourceID and the tab control path. An empty keys array throws
		/// IndexOutOfRangeException, and a first key that is not a string throws
		/// InvalidCastException. The initial Result.Success is always replaced by FillTab's result.
		/// </summary>
		public Result SwapRule_Information( params object[] keys ) 
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWUpdateServiceInsp_Info.ascx"); 

			return result;
		}

        public Result SwapRule_Safety(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWUpdateServiceInsp_Safety.ascx");

            return result;
        }

		public Result SwapRule_Attachments( params object[] keys ) 
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWUpdateServiceInsp_Attach.ascx"); 

			return result;
		}

		public Result SwapRule_Comments( params object[] keys ) 
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWUpdateServiceInsp_Comments.ascx"); 

			return result;
		}

		public Result SwapRule_Usage( params object[] keys ) 
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWUpdateServiceInsp_Usage.ascx"); 

			// The resource usage grid is refreshed only after the tab has loaded successfully. The
			// refresh Result is then added to the returned one with +=.
			if( result.IsSuccess )
			{
				result += RefreshResourceUsageGrid();
			}
			return result;
		}

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWUpdateServiceInsp_Schedules.ascx");

            return result;
        }
		
		#endregion
	}

}

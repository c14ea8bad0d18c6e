/*
 * Configures the shared update-service-inspection applet for lights and supplies its tab handlers.
 * The overrides give the light control path and name, the access-group path, the index and detail
 * monikers, and the observation and instruction applets. SetDefaultValues registers the
 * inspection, index history and type components after the base defaults. Each SwapRule_ method
 * fills one tab with a light .ascx control by passing the view context's SourceID and keys[0] to
 * FillTab.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet {

		/// <summary>
		/// PageUrl and m_PAGE_UPDATESERVINSPNAME name the same control, one with its folder under
		/// PagePath and one as a bare file name.
		/// </summary>
		protected override string PageUrl { get { return this.PagePath + "/Light/LGHTUpdateServiceInsp.ascx"; } }

		protected override string m_PAGE_UPDATESERVINSPNAME { 
			get { return "LGHTUpdateServiceInsp.ascx"; }
		}
		protected override string m_InspTypeAccessGroupPath { 
			get { return "Asset Management/Street/Light/Inspections/"; }
		}
		protected override string m_MON_INDXHIST { 
			get { return LGHTMoniker.LGHTIndexHistory; }
		}
		protected override string m_MON_SERVINSPTYPEINDX { 
			get { return LGHTMoniker.LGHTServiceInspectionTypeIndex; }
		}
		protected override string m_MON_SERVINSPTYPEDETAIL {
			get { return LGHTMoniker.LGHTServiceInspectionTypeDetail; }
		}
		protected override string m_APP_CREATEOBS { 
			get { return LGHTMoniker.LGHTCreateServiceInspObsApplet; }
		}
		protected override string m_APP_INFOBUTTON {
			get { return LGHTMoniker.LGHTOpenInstructionApplet; }
		}
	
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspection, "ServiceInsp");
			this.CompList.Add(LGHTMoniker.LGHTIndexHistoryCollection, "IndexHistories");
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionType, "ServiceInspType");
			return result;
		}
		/// <summary>
		/// keys needs at least one element, and keys[0] must be a string or null: an empty array
		/// throws IndexOutOfRangeException and any other type throws InvalidCastException. The
		/// initial Success is overwritten by FillTab's result.
		/// </summary>
		public Result SwapRule_Information(params object[] keys) {
			Result result = Result.Success;
			result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTUpdateServiceInsp_Info.ascx");
			return result;
		}
		public Result SwapRule_Safety(params object[] keys) {
			Result result = Result.Success;
			result = this.FillTab(this.VContext.SourceID, (string)keys[0],this.PagePath + "/Light/LGHTUpdateServiceInsp_Safety.ascx");
			return result;
		}

		public Result SwapRule_Attachments(params object[] keys) {
			Result result = Result.Success;
			result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTUpdateServiceInsp_Attach.ascx");
			return result;
		}
		public Result SwapRule_Comments(params object[] keys) {
			Result result = Result.Success;
			result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTUpdateServiceInsp_Comments.ascx");
			return result;
		}
		/// <summary>
		/// The usage grid is refreshed only when the tab fills successfully, and its result is
		/// merged with +=, so a failed fill returns that failure and no refresh happens.
		/// </summary>
		public Result SwapRule_Usage(params object[] keys) {
			Result result = Result.Success;
			result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTUpdateServiceInsp_Usage.ascx");
			if(result.IsSuccess) {
				result += this.RefreshResourceUsageGrid();
			}
			return result;
		}
		public Result SwapRule_Schedules(params object[] keys) {
			Result result = Result.Success;
			result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTUpdateServiceInsp_Schedules.ascx");
			return result;
		}

	}
}

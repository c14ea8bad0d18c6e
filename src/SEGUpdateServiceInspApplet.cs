/*
 * Adapts the inherited service inspection update applet to street segments. Property overrides
 * supply the page to render, the access-group path and the SEG type names for index history, type
 * details and the related applets. SetDefaultValues registers three extra components. Each
 * SwapRule_ method fills one tab with its own segment control, built from base.PagePath plus a
 * fixed "/Segment/..." suffix.
 */
namespace Welririx.AssetManagement.Street
{
	using System.Web;
	using Welririx.Core;
	using Welririx.Security;
	using Welririx.Users;
	using Welririx.Core.Data;
	using Welririx.Persistence;
	using Welririx.AssetManagement;
	using Welririx.Workflow;
	using Welririx.Logging;
	using Welririx.Organization;

	public class SEGUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet {
		/// <summary>
		/// Resolves to base.PagePath followed by "/Segment/SEGUpdateServiceInsp.ascx";
		/// m_PAGE_UPDATESERVINSPNAME repeats just the file name, without a path.
		/// </summary>
		protected override string  PageUrl
		{ get { return base.PagePath + "/Segment/SEGUpdateServiceInsp.ascx";}	}

		protected override string m_PAGE_UPDATESERVINSPNAME 
		{ get { return "SEGUpdateServiceInsp.ascx"; }}
		protected override string m_InspTypeAccessGroupPath
		{ get { return "Asset Management/Street/Segment/Inspections/"; }}	
		protected override string m_MON_INDXHIST
		{ get { return "Welririx.AssetManagement.Street.SEGIndexHistory";	}	}

		protected override string m_MON_SERVINSPTYPEINDX
		{ get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeIndex"; }	}
	
		protected override string m_MON_SERVINSPTYPEDETAIL
		{ get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeDetail";	}	}
	
		protected override string m_APP_CREATEOBS
		{ get { return "Welririx.AssetManagement.Street.SEGCreateServiceInspObsApplet";	}	}

		protected override string m_APP_INFOBUTTON
		{ get { return "Welririx.AssetManagement.Street.SEGOpenInstructionApplet";	}	}
	
		/// <summary>
		/// Default Values
		/// </summary>
		protected override Result SetDefaultValues() {
			// Base defaults are set first. The three CompList entries then map the segment
			// inspection, index history collection and inspection type classes to "ServiceInsp",
			// "IndexHistories" and "ServiceInspType". The base Result is returned unchanged.
			Result resultStatus = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspection", "ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Street.SEGIndexHistoryCollection", "IndexHistories");
			this.CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionType", "ServiceInspType");
			return resultStatus;
		}

		/// <summary>
		/// Each SwapRule_ method casts keys[0] to string and passes it to FillTab with
		/// VContext.SourceID. An empty keys array throws IndexOutOfRangeException, and a non-string
		/// first element throws InvalidCastException. The Success start value is overwritten, so
		/// the method returns whatever FillTab reports.
		/// </summary>
		public Result SwapRule_Information(params object[] keys){ 
			Result resultStatus = Result.Success;		
			resultStatus = base.FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/Segment/SEGUpdateServiceInsp_Info.ascx"); 
			return resultStatus; 
		}		
		public Result SwapRule_Safety(params object[] keys){ 
			Result resultStatus = Result.Success;		
			resultStatus = base.FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/Segment/SEGUpdateServiceInsp_Safety.ascx"); 
			return resultStatus; 
		}		
		public Result SwapRule_Attachments(params object[] keys){ 
			Result resultStatus = Result.Success;		
			resultStatus = base.FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/Segment/SEGUpdateServiceInsp_Attach.ascx"); 
			return resultStatus; 
		}		
		public Result SwapRule_Comments(params object[] keys){ 
			Result resultStatus = Result.Success;		
			resultStatus = base.FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/Segment/SEGUpdateServiceInsp_Comments.ascx"); 
			return resultStatus; 
		}		
		public Result SwapRule_Usage(params object[] keys){ 
			Result resultStatus = Result.Success;		
			resultStatus = base.FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/Segment/SEGUpdateServiceInsp_Usage.ascx"); 
			// The resource usage grid is refreshed only after its tab loaded successfully, and the
			// refresh Result is combined into the returned one. A failed FillTab is returned
			// without any refresh.
			if (resultStatus.IsSuccess) resultStatus += base.RefreshResourceUsageGrid();
			return resultStatus; 
		}		
		public Result SwapRule_Schedules(params object[] keys){ 
			Result resultStatus = Result.Success;		
			resultStatus = base.FillTab(this.VContext.SourceID, (string)keys[0], base.PagePath + "/Segment/SEGUpdateServiceInsp_Schedules.ascx"); 
			return resultStatus; 
		}		
		
	}
}

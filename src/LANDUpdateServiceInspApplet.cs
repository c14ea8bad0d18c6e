/*
 * Configures the inherited update-inspection applet for landscape inspections and gives each tab
 * of the update page a public SwapRule method. Each SwapRule loads a landscape tab control through
 * the inherited FillTab, using the view context's source ID and the session key passed as the
 * first argument. The usage tab also refreshes its resource grid once it has loaded.
 * SetDefaultValues adds the inspection, index history and inspection type components after the
 * base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.McTypes;
using Welririx.Exceptions;
using Welririx.AssetManagement.Def;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.Service;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LANDUpdateServiceInspApplet.
	/// </summary>
	public class LANDUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		#region Protected Properties
		protected override string PageUrl{  get  { return PagePath + "/Landscape/LANDUpdateServiceInsp.ascx"; }  }
		/// <summary>
		/// The bare file name of the control whose path PageUrl builds above.
		/// </summary>
		protected override string m_PAGE_UPDATESERVINSPNAME 
		{
			get 
			{ 
				return "LANDUpdateServiceInsp.ascx";
			}
		}
		/// <summary>
		/// Same value as in LANDCreateServiceInspApplet.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath 
		{
			get { return "Asset Management/Street/Landscape/Inspections/"; }
		}
		protected override string m_MON_INDXHIST 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDIndexHistory";
			}
		} 
		protected override string m_MON_SERVINSPTYPEINDX 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeIndex";
			}
		} 
		protected override string m_MON_SERVINSPTYPEDETAIL 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeDetail"; }
		} 
		protected override string m_APP_CREATEOBS 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDCreateServiceInspObsApplet"; }
		} 
		protected override string m_APP_INFOBUTTON 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDOpenInstructionApplet"; }
		} 
		#endregion

		#region Protected Methods
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();
			// Registers the same three components, under the same bind names, as
			// LANDCreateServiceInspApplet, but without its observation components.
			this.CompList.Add("Welririx.AssetManagement.Street.LANDServiceInspection","ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Street.LANDIndexHistoryCollection", "IndexHistories");
			this.CompList.Add("Welririx.AssetManagement.Street.LANDServiceInspectionType", "ServiceInspType");
			return res;
		}
		#endregion
		
		#region public wrapper of protected methods
		/// <summary>
		/// public wrapper of FillTab for the information tab
		/// </summary>
		/// <param name="keys">array of keys: first key must be SessionKey</param>
		public Result SwapRule_Information(params object[] keys)
		{
			Result res = Result.Success;

			// keys[0] is cast to string, so a call with no arguments throws
			// IndexOutOfRangeException, a non-string first key throws InvalidCastException, and
			// any further keys are ignored.
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Landscape/LANDUpdateServiceInsp_Info.ascx");
			return res;
		}

		/// <summary>
		/// Each tab control follows the pattern LANDUpdateServiceInsp_&lt;Tab&gt;.ascx under the
		/// Landscape folder; only the file name changes between these methods.
		/// </summary>
		public Result SwapRule_Safety(params object[] keys)
		{
			Result res = Result.Success;
			
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Landscape/LANDUpdateServiceInsp_Safety.ascx");
			return res;
		}

		public Result SwapRule_Attachments(params object[] keys)
		{
			Result res = Result.Success;
			
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Landscape/LANDUpdateServiceInsp_Attach.ascx");
			return res;
		}
		
		public Result SwapRule_Comments(params object[] keys)
		{
			Result res = Result.Success;
			
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Landscape/LANDUpdateServiceInsp_Comments.ascx");
			return res;
		}
		public Result SwapRule_Usage(params object[] keys)
		{
			Result res = Result.Success;
			
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Landscape/LANDUpdateServiceInsp_Usage.ascx");
			// The grid is refreshed only after the tab control has loaded. If FillTab fails, its
			// Result is returned and RefreshResourceUsageGrid is never called.
			if (res.IsSuccess)
			{
				res += RefreshResourceUsageGrid();
			}
			return res;
		}
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result res = Result.Success;
			
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Landscape/LANDUpdateServiceInsp_Schedules.ascx");
			return res;
		}
		#endregion
	}
}

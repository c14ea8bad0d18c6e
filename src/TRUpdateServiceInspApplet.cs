using Welririx.Core;
using Welririx.AssetManagement.AssetCommon;
using Welririx.UI.Web.SOA;
using Welririx.Utilities;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	public class TRUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
		#region AppletAttribute Local Moniker Properties

		/// <summary>
		/// The page URL and the name-only property below must name the same control.
		/// </summary>
		protected override string			PageUrl
		{
			get 
			{
				return PagePath + "/Tree/" + "TRUpdateServiceInsp.ascx"; 
			}
		}
		protected override string			m_PAGE_UPDATESERVINSPNAME
		{
			get 
			{
				return "TRUpdateServiceInsp.ascx";
			}
		}
		
		/// <summary>
		/// Must match the path used when creating inspections so the same access groups apply.
		/// </summary>
		protected override string			m_InspTypeAccessGroupPath
		{
			get 
			{
				return "Asset Management/Street/Tree/Inspections/";
			}
		}
		protected override string			m_MON_INDXHIST
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRIndexHistory";
			}
		}
		protected override string			m_MON_SERVINSPTYPEINDX
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeIndex";
			}
		}
		protected override string			m_MON_SERVINSPTYPEDETAIL
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeDetail";
			}
		}
		/// <summary>
		/// Gets the applet moniker for the create service insp observation applet
		/// </summary>
		protected override string			m_APP_CREATEOBS
		{
			get { return "Welririx.AssetManagement.Street.TRCreateServiceInspObsApplet";  } 
		}
		protected override string			m_APP_INFOBUTTON
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TROpenInstructionApplet";
			}
		}
		#endregion

		/// <summary>
		/// Populate the common classes and corresponding monikers
		/// </summary>
		/// <returns>Result of operation</returns>
		protected override Result SetDefaultValues()
		{
			// Unlike the create applet, observations are not bound here; the observation applet
			// binds them.
			Result result = base.SetDefaultValues();
			
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspection", "ServiceInsp" );
			CompList.Add ( "Welririx.AssetManagement.Street.TRIndexHistoryCollection", "IndexHistories" );
			//Hard-coded watch lists
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionType", "ServiceInspType" );

			return result;

		}

		#region "Tab Fill Rule Methods"

		/// <summary>
		/// fills the information each time a swap occurs
		/// </summary>
		public Result SwapRule_Information( params object[] keys )
		{
			// Each tab rule loads its user control into the source control's tab named by keys[0];
			// keys must hold a string first.
			Result result = Result.Success;
			result = FillTab ( VContext.SourceID, ( string )keys[0], 
				PagePath + "/Tree/TRUpdateServiceInsp_Info.ascx" );
			return result;
		}
		/// <summary>
		/// fills the inspection safety messages
		/// </summary>
		public Result SwapRule_Safety( params object[] keys )
		{
			Result result = Result.Success;
			result = FillTab ( VContext.SourceID, ( string )keys[0], 
				PagePath + "/Tree/TRUpdateServiceInsp_Safety.ascx" );
			return result;
		}
		/// <summary>
		/// fills the attachments each time a swap occurs
		/// </summary>
		public Result SwapRule_Attachments( params object[] keys )
		{
			Result result = Result.Success;
			result = FillTab ( VContext.SourceID, ( string )keys[0], 
				PagePath + "/Tree/TRUpdateServiceInsp_Attach.ascx" );
			return result;
		}

		/// <summary>
		/// fills the comments each time a swap occurs
		/// </summary>
		public Result SwapRule_Comments( params object[] keys )
		{
			Result result = Result.Success;
			result = FillTab ( VContext.SourceID, ( string )keys[0], 
				PagePath + "/Tree/TRUpdateServiceInsp_Comments.ascx" );
			return result;
		}

		/// <summary>
		/// fills the resource usage each time a swap occurs
		/// </summary>
		public Result SwapRule_Usage( params object[] keys )
		{
			Result result = Result.Success;
			// The usage grid is only refreshed after the tab loads, so a failed fill does not
			// touch the grid.
			result = FillTab ( VContext.SourceID, ( string )keys[0], 
				PagePath + "/Tree/TRUpdateServiceInsp_Usage.ascx" );
			if (result.IsSuccess)
			{
				// The refresh result is joined with the fill result, so either failure shows in
				// the return value.
				result += RefreshResourceUsageGrid();
			}
			return result;
		}

		/// <summary>
		/// fills the Schedules tab each time a swap occurs
		/// </summary>
		public Result SwapRule_Schedules( params object[] keys )
		{
			Result result = Result.Success;
			result = FillTab ( VContext.SourceID, ( string )keys[0], 
				PagePath + "/Tree/TRUpdateServiceInsp_Schedules.ascx" );
			return result;
		}
		#endregion
	}
}

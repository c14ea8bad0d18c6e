/*
 * Adapts the inherited update-inspection applet to appurtenance. The property overrides give the
 * main user control, the access-group path, and the component and applet names. SetDefaultValues
 * registers three components by alias. Each SwapRule_ method passes VContext.SourceID, its first
 * key and a tab control path under PagePath/Appurtenance to FillTab. Only the usage rule does
 * extra work after the fill succeeds.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Message;
using Welririx.Core.Security;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPUpdateServiceInspApplet.
	/// </summary>
	public class APPUpdateServiceInspApplet : AssetManagement.AssetUpdateServiceInspApplet
	{
		/// <summary>
		/// This is the full user-control path. m_PAGE_UPDATESERVINSPNAME repeats only the file
		/// name, so rename both together.
		/// </summary>
		protected override string PageUrl								{	get	{	return	PagePath + "/Appurtenance/APPUpdateServiceInsp.ascx";					}	}

		protected override string m_PAGE_UPDATESERVINSPNAME				{	get	{	return	"APPUpdateServiceInsp.ascx"	;	}	}
		protected override string m_InspTypeAccessGroupPath				{	get	{	return	"Asset Management/Street/Appurtenance/Inspections/"	;					}	}
		protected override string m_MON_INDXHIST						{	get	{	return	"Welririx.AssetManagement.Street.APPIndexHistory"	;					}	}
		protected override string m_MON_SERVINSPTYPEINDX				{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeIndex"	;					}	}
		protected override string m_MON_SERVINSPTYPEDETAIL				{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeDetail"	;					}	}
		protected override string m_APP_CREATEOBS						{	get	{	return	"Welririx.AssetManagement.Street.APPCreateServiceInspObsApplet"	;					}	}
		protected override string m_APP_INFOBUTTON						{	get	{	return	"Welririx.AssetManagement.Street.APPOpenInstructionApplet"	;					}	}

		//****************************************************************************************************
		
		/*************************************************************
		Common Functions
		*************************************************************/
		protected override Result SetDefaultValues()
		{
			// These are the same three aliases that APPCreateServiceInspApplet registers for these
			// monikers, so macros see ServiceInsp, IndexHistories and ServiceInspType in both
			// applets.
			Result result = base.SetDefaultValues();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspection",					"ServiceInsp"		);
			this.CompList.Add("Welririx.AssetManagement.Street.APPIndexHistoryCollection",			"IndexHistories"	);
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionType",				"ServiceInspType"	);
			//****************************************************************************************************

			return result;
		}

		/*	Swap Rules	*/
		public Result SwapRule_Information (params object[] keys)
		{
			Result	result		=	Result.Success;
			// keys[0] is cast to string. An empty call throws IndexOutOfRangeException, and a
			// non-string key throws InvalidCastException.
			result = FillTab (VContext.SourceID, (string)keys [0], PagePath + "/Appurtenance/APPUpdateServiceInsp_Info.ascx");
			return result;
		}

		public Result SwapRule_Safety (params object[] keys)
		{
			Result	result		=	Result.Success;
			// Same pattern as the information tab; only the control path differs.
			result = FillTab (VContext.SourceID, (string)keys [0], PagePath + "/Appurtenance/APPUpdateServiceInsp_Safety.ascx");
			return result;
		}

		public Result SwapRule_Attachments (params object[] keys)
		{
			Result	result		=	Result.Success;
			result = FillTab (VContext.SourceID, (string)keys [0], PagePath + "/Appurtenance/APPUpdateServiceInsp_Attach.ascx");
			return result;
		}

		public Result SwapRule_Comments (params object[] keys)
		{
			Result	result		=	Result.Success;
			result = FillTab (VContext.SourceID, (string)keys [0], PagePath + "/Appurtenance/APPUpdateServiceInsp_Comments.ascx");
			return result;
		}

		public Result SwapRule_Usage (params object[] keys)
		{
			Result	result		=	Result.Success;
			result = FillTab (VContext.SourceID, (string)keys [0], PagePath + "/Appurtenance/APPUpdateServiceInsp_Usage.ascx");
			// The usage grid is refreshed only after the tab fills successfully, and the refresh
			// result is combined with the fill result through +=.
			if (result.IsSuccess)
			{
				result += RefreshResourceUsageGrid ();
			}
			return result;
		}

		public Result SwapRule_Schedules (params object[] keys)
		{
			Result	result		=	Result.Success;
			// Same pattern as the information tab, loading the schedules control.
			result = FillTab (VContext.SourceID, (string)keys [0], PagePath + "/Appurtenance/APPUpdateServiceInsp_Schedules.ascx");
			return result;
		}
	}
}

/*
 * Configures inspection lookup for appurtenance with its own user-control page and asset type. It
 * deletes an inspection by loading it by number and calling Delete only when a row was found.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Message;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPLookupServiceInspApplet.
	/// </summary>
	public class APPLookupServiceInspApplet : AssetManagement.LookupServiceInspApplet
	{
		protected override string PageUrl								{	get	{	return		PagePath + "/Appurtenance/APPLookupServiceInsp.ascx";	}	}
		protected override int m_AssetType								{	get	{	return		16;	}	}

		protected override Result DeleteInspection(int InspKey)
		{
			Result result = Welririx.Core.Result.Success;
			
			IAPPServiceInspection	inspection	=	(IAPPServiceInspection)	NewComponent ("Welririx.AssetManagement.Street.APPServiceInspection", CurrentUser);
			inspection.InspectionNumber	=	InspKey;
			result = inspection.LoadByKey();
			// If the load succeeds but finds no row, Delete is skipped and that no-data result is
			// returned. A failed load is returned as it is.
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				result = inspection.Delete();
			}
			return result;
		}
	}
}

/*
 * Street support version of the inspection lookup applet. It points at the support lookup control
 * and fixes the asset type to Support. It deletes an inspection by loading the support service
 * inspection for the given key and deleting it only when the load finds it.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.UI.Web.Controls;

using Welririx.Database.Data.Schema;
using Welririx.Utility;

using Welririx.Data.Business;


namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for SUPLookupServiceInspApplet.
	/// </summary>
	public class SUPLookupServiceInspApplet : LookupServiceInspApplet
	{
		// OverRidden Properties

		protected override string PageUrl { get { return PagePath + "/Support/SUPLookupServiceInsp.ascx"; } }

		protected override int m_AssetType { get { return ((int)ASMParameterInfo.AssetTypeKeys.Support); } }

		// OverRidden Methods
		protected override Result DeleteInspection(int InspKey)
		{
			Result result = Result.Success;

			// A new support inspection component is created for the current user and given the key
			// before it is loaded.
			ISUPServiceInspection si = (ISUPServiceInspection)NewComponent("Welririx.AssetManagement.Street.SUPServiceInspection", CurrentUser);
			si.InspectionNumber = InspKey;
			result = si.LoadByKey();

			// A key that matches nothing returns the load result as it is, with no delete; for
			// example, key 42 with no row comes back as no-data. A failed load is also returned
			// without a delete.
			if ((result.IsSuccess) && (! result.IsNoDataFound))
			{
				result = si.Delete();
			}
			
			return result;
		}
	}
}

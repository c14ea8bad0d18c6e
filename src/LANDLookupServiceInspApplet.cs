/*
 * Points the inherited inspection lookup applet at the landscape lookup control and asset type,
 * and supplies the step that deletes a selected inspection. DeleteInspection creates a new
 * landscape inspection component for the current user, loads it by key, and deletes it only when
 * that load found a record.
 */
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Exceptions;
using Welririx.UUI;
using Database = Welririx.UUI.Database;
using Welririx.Util;
using Welririx.AssetManagement.Service;
using Address = Welririx.Property.Address;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Def;


namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LANDLookupServiceInspApplet.
	/// </summary>
	public class LANDLookupServiceInspApplet : LookupServiceInspApplet
	{
		#region Protected Properties
		protected override string PageUrl{  get  { return PagePath + "/Landscape/LANDLookupServiceInsp.ascx"; }  }
		
		protected override int m_AssetType {  get  { return 14; }  }
		#endregion

		#region Protected Methods
		protected override Result DeleteInspection(int InspKey)
		{
			Result res = Result.Success;
			ILANDServiceInspection serviceinsp;

			//call load by into original data components
			serviceinsp = ((ILANDServiceInspection)NewComponent(
										"Welririx.AssetManagement.Street.LANDServiceInspection", this.CurrentUser));

			serviceinsp.InspectionNumber = InspKey;
			res = serviceinsp.LoadByKey();
			// If the key has no matching record, the load Result is returned as it is and Delete
			// is never called.
			if (res.IsSuccess && !res.IsNoDataFound)
			{
				res = serviceinsp.Delete();
			}
			return res;
		}
		#endregion
	}
}

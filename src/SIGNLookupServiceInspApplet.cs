/*
 * Sets up the shared service inspection lookup for street signs. It gives the control path and the
 * asset type, and supplies the delete step the base calls with an inspection key.
 */
using System.Web.UI;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Formula;
using Welririx.Core.Util;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for SIGNLookupServiceInspApplet.
	/// </summary>
	public class SIGNLookupServiceInspApplet : LookupServiceInspApplet
	{
		#region 1 CONFIG

		protected override string PageUrl { get { return PagePath + "/Sign" + "/SIGNLookupServiceInsp.ascx"; } }
		protected override int	m_AssetType { get {return 20;} }

		#endregion 1 CONFIG

		#region utility booleans
		protected override Result DeleteInspection(int InspKey)
		{
			Result thisResult = Result.Success;

			// The cast fails with an InvalidCastException if the created component does not
			// implement ISIGNServiceInspection.
			ISIGNServiceInspection mObjSIGNSI = (ISIGNServiceInspection)NewComponent("Welririx.AssetManagement.Street.SIGNServiceInspection", CurrentUser);
			mObjSIGNSI.InspectionNumber = InspKey;
			thisResult = mObjSIGNSI.LoadByKey();
			// Delete runs only after a successful load that found a row. If no inspection has that
			// key, the load result is returned and nothing is deleted.
			if (thisResult.IsSuccess && !thisResult.IsNoDataFound )
			{
				thisResult = mObjSIGNSI.Delete();
			}
			return thisResult;
		}
		#endregion utility booleans
	}
}

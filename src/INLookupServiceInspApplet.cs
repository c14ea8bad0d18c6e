/*
 * Lists intersection service inspections through LookupServiceInspApplet, using the intersection
 * lookup control and asset type 13, and deletes an inspection by loading it by its inspection
 * number first.
 */
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
    public class INLookupServiceInspApplet : LookupServiceInspApplet
    {
        protected override string PageUrl
        { get { return PagePath + "/Intersection/INLookupServiceInsp.ascx"; } }

        protected override int m_AssetType
        { get { return 13; } }

        protected override Result DeleteInspection( int InspKey )
        {
            Result result = Result.Success;
            IINServiceInspection inspection = (IINServiceInspection)NewComponent("Welririx.AssetManagement.Street.INServiceInspection", CurrentUser);
            inspection.InspectionNumber = InspKey;
            result = inspection.LoadByKey();
            // Delete runs only when the load succeeded and found a row. A missing inspection
            // number returns the load's no-data Result, and nothing is deleted.
            if ( result.IsSuccess && !result.IsNoDataFound )
                result = inspection.Delete();
            return result;
        }
   }
}

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement.Street;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
  /// <summary>
  /// For looking up and displaying all Service Inspections for a asset type
  /// </summary>
  public class SEGLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
  {
    /// <summary>
    /// Returns the appropriate URL of the page for resizing the result area
    /// </summary>
    protected override string PageUrl
    {
      // The control path below the shared page path must match the location of the .ascx file for
      // the result area to resize.
      get { return PagePath + "/Segment/SEGLookupServiceInsp.ascx"; }
    }

    /// <summary>
    /// AssetType converted to int
    /// </summary>
    protected override int m_AssetType
    {
      get
      {
        // Must match the value in SEGInspectionTypeApplet and SEGServiceInspIndexInfoApplet, or
        // the lookup would list inspections of another asset type.
        return 68;
      }
    }

    /// <summary>
    /// Delete service inspection
    /// </summary>
    protected override Result DeleteInspection(int InspKey)
    {
			Result res = Result.Success;

      ISEGServiceInspection serviceInspection = 
        (ISEGServiceInspection)NewComponent("Welririx.AssetManagement.Street.SEGServiceInspection", this.CurrentUser);
			
      // The key is set on the new component before LoadByKey, which loads by it.
      serviceInspection.InspectionNumber = InspKey;
			res = serviceInspection.LoadByKey();
			
			// Deletes only after a successful load that found a row. If no row was found, the load
			// result is returned and nothing is deleted.
			if (res.IsSuccess && !res.IsNoDataFound)
			{
				res = serviceInspection.Delete();
			}
			
			return res;
    }

  }
}

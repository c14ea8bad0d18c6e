using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Applet;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Business;
using Welririx.AssetManagement.AssetCommon;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for TRLookupServiceInspApplet.
	/// </summary>
	public class TRLookupServiceInspApplet : LookupServiceInspApplet
	{
		
		
		/// <summary>
		/// Loads the tree lookup user control from the Tree folder under PagePath.
		/// </summary>
		protected override string PageUrl
		{
			get
			{
				return PagePath + "/Tree/TRLookupServiceInsp.ascx";
			}
		}

		/// <summary>
		/// Identifies the asset type: 36
		/// </summary>
		protected override int				m_AssetType
		{
			get 
			{
				// Must match the 36 used by the other tree applets.
				return 36;
			}
		}		
	
		/// <summary>
		/// Delete the inspection
		/// </summary>
		protected override Result DeleteInspection( int InspKey )
		{
			// Returns the load result when no inspection is found, so deleting a missing key makes
			// no change.
			Result result = Result.Success;

			//Get the new inspection component
			ITRServiceInspection newService = ( ITRServiceInspection )NewComponent 
				( "Welririx.AssetManagement.Street.TRServiceInspection", CurrentUser );

			// The key is stored as the inspection number before loading by key.
			newService.InspectionNumber = InspKey;
			
			// Now load the componet
			result = newService.LoadByKey();

			// Delete only runs after a successful load that found data.
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				result = newService.Delete();
			}
			return result;
		}


	}
}

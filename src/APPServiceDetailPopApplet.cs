/*
 * Directs the inherited detail popup to the appurtenance detail component and to the page-select
 * and create-detail applets in this namespace. SetDefaultValues then registers the detail
 * component as ServiceInspDetail in the base component list.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Message;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceDetailPopApplet.
	/// </summary>
	public class APPServiceDetailPopApplet : AssetManagement.AssetServiceDetailPopApplet
	{
		protected override string m_MON_SERVINSPDETAIL			{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionDetail";			}	}
		protected override string m_APP_SERVINSPDETAILPAGESEL	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceDetailPageSelectApplet";		}	}
		/// <summary>
		/// APPServiceObsDetailPopApplet names the same create-detail and page-select applets, so
		/// keep both files in step.
		/// </summary>
		protected override string m_APP_SERVINSPCREATEDETAIL	{	get	{	return	"Welririx.AssetManagement.Street.APPCreateServiceTypeDetailApplet";				}	}

		//****************************************************************************************************

		protected override Result SetDefaultValues()
		{
			// Base defaults come first, so the added entry follows whatever the base registered.
			Result result = base.SetDefaultValues ();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionDetail",	"ServiceInspDetail" );
			//****************************************************************************************************

			return result;
		}
	}
}

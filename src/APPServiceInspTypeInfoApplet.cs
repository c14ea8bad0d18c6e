/*
 * Supplies the inherited type-info applet with a numeric parent access-group key, the access-group
 * path and the type moniker. It registers both the single type and its collection, under the
 * aliases InspType and InspTypes.
 */
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceInspTypeInfoApplet.
	/// </summary>
	public class APPServiceInspTypeInfoApplet : AssetManagement.AssetServiceInspTypeInfoApplet
	{
		protected override int m_InspTypeParentAccessGroupKey	{	get	{	return	3986;	}	}

		/// <summary>
		/// APPCreateServiceInspApplet and APPUpdateServiceInspApplet use the same path string, so
		/// change all three together.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath		{	get	{	return	"Asset Management/Street/Appurtenance/Inspections/";		}	}
			
		protected override string m_MON_SERVINSPTYPE	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionType";}	}
			
		//****************************************************************************************************
			
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionType",	"InspType"		);
			// The collection is added alongside the single type, under the plural alias.
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionTypeCollection",	"InspTypes");
			//****************************************************************************************************

			return result;
		}
	}
}

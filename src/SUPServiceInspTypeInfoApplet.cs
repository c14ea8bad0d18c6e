/*
 * Configures the shared inspection-type info applet for street support. It sets the parent access
 * group key and the access group path for support inspections, names the support type moniker, and
 * registers both a single type and the type collection.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Utility;

using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.Data.Business;

namespace Welririx.AssetManagement.Street
{
	public class SUPServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		// Overridden Properties
		protected override int    m_InspTypeParentAccessGroupKey { get { return ((int)ASMParameterInfo.AccessGroups.StreetSupportInspectionsParentKey); } }
		/// <summary>
		/// Same group path as the create and update inspection applets.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath      { get { return AssetAccessGroups.StreetSupportInspections; } }
		protected override string m_MON_SERVINSPTYPE             { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionType";  } }

		// Overridden Methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// The single type is added as InspType and the collection as InspTypes, in that order,
			// after the base defaults.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionTypeCollection", "InspTypes");
			return result;
		}

	}
}

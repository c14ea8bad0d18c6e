/*
 * Adapts the shared inspection index info applet to street support. It sets the Support asset type
 * key and the support type index moniker, and it registers the index collection as InspIndexes
 * after the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Database.Data.Schema;
using Welririx.Utility;

using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.Data.Business;

namespace Welririx.AssetManagement.Street
{
	// <summary>
	// Summary description for ServiceInspIndexInfoApplet.
	// </summary>
	public class SUPServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		// Overriden Properties
		protected override int    m_AssetType { get { return ((int)ASMParameterInfo.AssetTypeKeys.Support); } }
		protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeIndex"; } }

		// Overiden Methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// The collection moniker is registered here, not the single index moniker named above.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionTypeIndexCollection", "InspIndexes");
			return result;
		}
	}
}

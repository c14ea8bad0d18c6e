/*
 * Configures the shared index-info applet for lights with asset type 73, the value the other light
 * applets also return, and with the light type-index moniker. After the base defaults it adds the
 * light index collection under "InspIndexes".
 */
namespace Welririx.AssetManagement.Street
{
	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;

	public class LGHTServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet {
		
		protected override int m_AssetType {
			get { return 73; }
		}

		protected override string m_MON_SERVINSPNDX {
			get { return LGHTMoniker.LGHTServiceInspectionTypeIndex; }
		}
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionTypeIndexCollection, "InspIndexes");
			return result;
		}
	}
}

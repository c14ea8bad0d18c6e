/*
 * Configures the shared inspection-type info applet for lights with a parent access group key, the
 * light access-group path shared with the create and update applets, and the type moniker. After
 * the base defaults it registers both the single type as "InspType" and the type collection as
 * "InspTypes".
 */
namespace Welririx.AssetManagement.Street {

	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	
	public class LGHTServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet {

		protected override int m_InspTypeParentAccessGroupKey {
			get { return 4002; }
		}
		protected override string m_InspTypeAccessGroupPath { 
			get { return "Asset Management/Street/Light/Inspections/"; }
		}
		protected override string m_MON_SERVINSPTYPE {
			get { return LGHTMoniker.LGHTServiceInspectionType; }
		}
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionType, "InspType");
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionTypeCollection, "InspTypes");
			return result;
		}
	}
}

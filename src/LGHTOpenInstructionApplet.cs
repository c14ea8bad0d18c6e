/*
 * Makes the shared open-instruction applet use the light service inspection type moniker as its
 * m_MON_SERVINSP value.
 */
namespace Welririx.AssetManagement.Street {

	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	
	public class LGHTOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet {

		protected override string m_MON_SERVINSP {
			get { return LGHTMoniker.LGHTServiceInspectionType; }
		}
	
	}
}

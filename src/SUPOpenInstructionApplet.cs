/*
 * Points the shared instruction applet at the support inspection type moniker.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Street {
	public class SUPOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string  m_MON_SERVINSP  { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionType"; } }
	}
}

using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// DACS Page Applet
	/// </summary>
	public class SEGOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{

		/// <summary>
		/// Service Inspection Moniker
		/// </summary>
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionType"; } }

	}
}

/*
 * Points the shared open-instruction applet at the street sign inspection type component, even
 * though the property is named for the inspection. All other behaviour comes from the base class.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Formula;
using Welririx.Core.Util;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for SIGNOpenInstructionApplet.
	/// </summary>
	public class SIGNOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionType"; } }
	}
}

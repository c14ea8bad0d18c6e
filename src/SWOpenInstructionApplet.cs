/*
 * Reuses the shared open-instruction applet for sidewalks by handing it the sidewalk
 * service-inspection-type moniker.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	public class SWOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP{get{ return "Welririx.AssetManagement.Street.SWServiceInspectionType"; }}

	}
}

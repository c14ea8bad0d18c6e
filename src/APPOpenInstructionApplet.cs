/*
 * Gives the inherited instruction applet one moniker, the appurtenance inspection type, through
 * its m_MON_SERVINSP property.
 */
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPOpenInstructionApplet.
	/// </summary>
	public class APPOpenInstructionApplet : AssetManagement.AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionType";	}	}
	}
}

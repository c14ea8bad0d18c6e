/*
 * Points the inherited instruction applet's m_MON_SERVINSP at the tree inspection-type component.
 * TRCreateServiceInspApplet and TRUpdateServiceInspApplet both name this class as their info
 * button applet.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Management;
using Welririx.UI.Web.Applet;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for TROpenInstructionApplet.
	/// </summary>
	public class TROpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string			m_MON_SERVINSP
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionType";
			}
		}
	}
}

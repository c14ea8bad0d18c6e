/*
 * Open instruction applet that differs from AssetOpenInstructionApplet only in naming
 * LANDServiceInspectionType as its m_MON_SERVINSP component type.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.LandManagement;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for LANDOpenInstructionApplet.
	/// </summary>
	public class LANDOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
		override protected string m_MON_SERVINSP
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionType";}
		}
	}
}

/*
 * Landscape inspection component info applet: it gives LANDServiceInspectionType both as the
 * m_MON_SERVTYPES type name and as the InspType component added after the base defaults, so the
 * two name the same class.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for LANDServiceInspCompInfoApplet.
	/// </summary>
	public class LANDServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
	{
		override protected string m_MON_SERVTYPES
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionType";}
		}

		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			//add the service inspection type
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionType",
				"InspType");
			return result;
		}
	}
}

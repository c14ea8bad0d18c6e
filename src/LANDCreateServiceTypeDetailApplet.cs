/*
 * Street-namespace variant of the service type detail creation applet: it replaces two type-name
 * properties with LAND classes and registers one more component after the base defaults.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for LANDCreateServiceTypeDetailApplet.
	/// </summary>
	public class LANDCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
		override protected string m_MON_SERVINSPTYPEDETAIL
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeDetail";}
		}

		override protected string m_APP_SERVDETAILPOP
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceDetailPopApplet";}
		}

		override protected Result SetDefaultValues()
		{
			// Base defaults go in first, then ServiceInspDetail is added; the base Result is
			// returned and the Add's outcome is not folded into it.
			Result result = base.SetDefaultValues();
			//add the sevice inspection detail
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionDetail",
				"ServiceInspDetail");
			return result;
		}
	}
}

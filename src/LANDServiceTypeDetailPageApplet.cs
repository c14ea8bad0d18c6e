/*
 * Landscape service type detail page applet: it names LANDCreateServiceTypeDetailApplet, defined
 * in this namespace, as its create-detail applet and adds a
 * LANDServiceInspectionTypeDetailCollection under the ID DetailLinks after the base defaults.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for LANDServiceTypeDetailPageApplet.
	/// </summary>
	public class LANDServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
		override protected string m_APP_CREATESERVDETAIL
		{
			get { return "Welririx.AssetManagement.Street.LANDCreateServiceTypeDetailApplet"; }
		}
	
		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			//add the service inspection detail
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionTypeDetailCollection",
				"DetailLinks");
			return result;
		}
	}
}

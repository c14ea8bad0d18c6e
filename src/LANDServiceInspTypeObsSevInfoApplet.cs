/*
 * Names the LAND observation severity type for AssetServiceInspTypeObsSevInfoApplet and, after the
 * base defaults, adds the severity collection under the ID ObsSeverity; the base result is
 * returned as is.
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
	/// Summary description for LANDServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class LANDServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{
		override protected string m_MON_SERVINSPTYPEOBSEV
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeObSeverity";}
		}

		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			//add the observation severity
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionTypeObSeverityCollection",
				"ObsSeverity");
			return result;
		}
	}
}

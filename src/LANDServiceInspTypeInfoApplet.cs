/*
 * Feeds AssetServiceInspTypeInfoApplet a parent access group key, an access group path and the
 * LAND inspection type name. After the base defaults it adds two components: one inspection type
 * and its collection.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.GlobalSearch.UI.Controls;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for LANDServiceInspTypeInfoApplet.
	/// </summary>
	public class LANDServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{
		override protected int m_InspTypeParentAccessGroupKey
		{
			get { return 3999; }
		}

		override protected string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Street/Landscape/Inspections/"; }
		}

		override protected string m_MON_SERVINSPTYPE
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionType";}
		}

		override protected Result SetDefaultValues()
		{
			// InspType and InspTypes are registered in that order after the base components; the
			// returned Result is the base one, untouched by the two Add calls.
			Result result = base.SetDefaultValues();
			//add the context component
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionType",
				"InspType");
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionTypeCollection",
				"InspTypes");
			return result;
		}
	}
}

/*
 * Supplies asset type 14, the LAND index type name and an InspIndexes collection component to
 * AssetServiceInspIndexInfoApplet. The collection is added only after the base defaults, and the
 * base result is returned unchanged.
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
	/// Summary description for LANDServiceInspIndexInfoApplet.
	/// </summary>
	public class LANDServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
		override protected int m_AssetType
		{
			get { return 14; }
		}

		override protected string m_MON_SERVINSPNDX
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeIndex";}
		}

		override protected Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			//add the inspection indexes
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionTypeIndexCollection",
				"InspIndexes");
			return result;
		}
	}
}

/*
 * Tells the inherited detail-page selection applet to list landscape service inspection detail
 * records, using LANDServiceInspectionDetail as both the moniker suffix and the bind name.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LANDServiceDetailPageSelectApplet.
	/// </summary>
	public class LANDServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER {  get  { return "Welririx.AssetManagement.Street.LANDServiceInspectionDetail"; }  }
		protected override string m_BIND {  get  { return "LANDServiceInspectionDetail"; }  }
	}
}

/*
 * Points the base detail page select applet at the culvert service inspection detail component,
 * using its full moniker for m_MONIKER and its short bind name for m_BIND.
 */
namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;

	/// <summary>
	/// The AssetServiceDetailPageSelectApplet class handles service inspection detail 
	/// </summary>
	public class CULServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspectionDetail"; }
		}
		protected override string m_BIND
		{
			get { return "CULServiceInspectionDetail"; }
		}
	}
}

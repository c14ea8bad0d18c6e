/*
 * Points the base observation detail popup at culvert classes: the culvert observation component,
 * plus the same detail page select and create detail applets that CULServiceDetailPopApplet names.
 */
namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;
	using Welririx.Core;

	/// <summary>
	/// The AssetServiceObsDetailPopApplet class handles service inspection observation 
	/// details
	/// </summary>
	public class CULServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
	{
		protected override string m_MON_SERVINSPOBS
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspectionObservation";}
		}
	
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.Street.CULServiceDetailPageSelectApplet"; }
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.Street.CULCreateServiceTypeDetailApplet"; }
		}
}
}

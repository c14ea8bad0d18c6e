namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;
	using Welririx.Core;

	/// <summary>
	/// The AssetCreateServiceTypeDetailApplet class handles insp type details for culverts
	/// </summary>
	public class CULCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeDetail"; }
		}
		protected override string m_APP_SERVDETAILPOP
		{
			// The pop-up applet named here refers back to CULCreateServiceTypeDetailApplet for
			// creating details.
			get { return "Welririx.AssetManagement.Street.CULServiceDetailPopApplet"; }
		}

		/// <summary>
		/// This method sets local variables
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// "ServiceInspDetail" is the same key and moniker that CULServiceDetailPopApplet
			// registers.
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionDetail", "ServiceInspDetail");
			return result;
		}
	}
}

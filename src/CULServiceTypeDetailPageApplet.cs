namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;
	using Welririx.Core;

	/// <summary>
	/// The AssetServiceTypeDetailPageApplet class handles insp type details for culverts
	/// </summary>
	public class CULServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
		protected override string m_APP_CREATESERVDETAIL
		{
			// Names the applet that opens when a new detail is created; it must be a class that
			// exists, as CULCreateServiceTypeDetailApplet does.
			get { return "Welririx.AssetManagement.Street.CULCreateServiceTypeDetailApplet"; }
		}

		/// <summary>
		/// This method sets local variables
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// "DetailLinks" is the key the base page uses for its detail list.
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionTypeDetailCollection","DetailLinks");

			return result;
		}
	}
}

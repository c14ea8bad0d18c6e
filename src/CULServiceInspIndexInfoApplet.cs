namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;
	using Welririx.Assets;
	using Welririx.Core;

	/// <summary>
	/// The AssetServiceInspIndexInfoApplet class handles sample types for service requests
	/// </summary>
	public class CULServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
		protected override int m_AssetType
		{
			// This must match the asset type code 113 in CULInspectionTypeApplet.
			get { return 113;}
		}
		protected override string m_MON_SERVINSPNDX
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeIndex"; }
		}

		/// <summary>
		/// This method sets local variables
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{	
			Result result = base.SetDefaultValues();

			// Registered under the key "InspIndexes", which the base class expects.
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionTypeIndexCollection","InspIndexes");

			return result;
		}
	}
}

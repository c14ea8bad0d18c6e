namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;
	using Welririx.Core;
	
	/// <summary>
	/// The AssetServiceInspCompInfoApplet class lists the AssetInspections proccessed for a given 
	/// asset inspection service type.
	/// </summary>
	public class CULServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
	{
		protected override string m_MON_SERVTYPES
		{
			// Uses the same inspection type moniker as the other culvert applets.
			get {return "Welririx.AssetManagement.Street.CULServiceInspectionType";}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionType","InspType");

			return result;
		}
	}
}

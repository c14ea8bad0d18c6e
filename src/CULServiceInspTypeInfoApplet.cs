/*
 * Adapts the base service inspection type info applet to culverts. It supplies a fixed parent
 * access group key, the access group path and the culvert inspection type moniker. After the base
 * setup, it registers one inspection type and one type collection in the component list.
 */
namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;
	using Welririx.Core;

	/// <summary>
	/// The AssetServiceInspTypeInfoApplet class handles service inspection types for culverts
	/// </summary>
	public class CULServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{
		protected override int m_InspTypeParentAccessGroupKey
		{
			get { return 3993;}
		}
		protected override string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Street/Culvert/Inspections/";}
		}
		protected override string m_MON_SERVINSPTYPE
		{

			get { return "Welririx.AssetManagement.Street.CULServiceInspectionType"; }
		}

		/// <summary>
		/// This method sets default values
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionType","InspType");
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionTypeCollection","InspTypes");	
			return result;
		}
	}
}

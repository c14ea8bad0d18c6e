/*
 * Adapts the generic asset inspection type applet to culverts. It overrides the names the base
 * class uses to create components and open child applets, and each name points to a culvert class
 * in this namespace. SetDefaultValues adds to the base setup by registering four culvert
 * components in the shared component list under fixed IDs.
 */
namespace Welririx.AssetManagement.Street
{
	using Welririx.Assets;
	using Welririx.Core;
	using Welririx.Search;

	/// <summary>
	/// The CULInspectionTypeApplet class handles culvert inspection types
	/// </summary>
	public class CULInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{
		/// <summary>
		/// Fixed asset type number handed to the base applet. CULServiceInspIndexInfoApplet returns
		/// the same value.
		/// </summary>
		protected override int m_AssetType
		{
			get { return 113;}
		}
		protected override string m_MON_SERVINSPTYPEOBS
		{

			get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeObservation"; }
		}

		protected override string m_MON_SERVINSPTYPESEV
		{

			get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeObSeverity"; }
		}

		protected override string m_MON_SERVINSPTYPE
		{

			get { return "Welririx.AssetManagement.Street.CULServiceInspectionType"; }
		}

		protected override string m_MON_SERVINSPTYPENDX
		{

			get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeIndex"; }
		}

		/// <summary>
		/// Applet monikers the base class uses when it opens info, detail, index, observation,
		/// severity and comp views. Each one names a culvert applet class in this namespace.
		/// </summary>
		protected override string m_APP_SERVINSPINFO
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspTypeInfoApplet"; }
		}

		protected override string m_APP_SERVINSPTYPEINFO
		{
			get { return "Welririx.AssetManagement.Street.CULServInspTypeDetailApplet";}

		}

		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspIndexInfoApplet";}
		}

		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Street.CULServiceTypeDetailPageApplet"; }
		}

		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspTypeObsInfoApplet";}
		}
		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspTypeObsDetailApplet";}
		}
		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspTypeObsSevInfoApplet";}
		}
		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspCompInfoApplet";}
		}

		/// <summary>
		/// This method initialize the local variables
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			// The base setup runs first, so its component list entries exist before the culvert
			// entries are added. Its result is returned unchanged, and the adds below do not alter
			// it.
			Result result = base.SetDefaultValues();

			// The first three monikers match m_MON_SERVINSPTYPEOBS, m_MON_SERVINSPTYPESEV and
			// m_MON_SERVINSPTYPE. The registered components are therefore of the same classes the
			// base is told to use.
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionTypeObservation", "ServInspTypeObs");
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionTypeObSeverity", "ServInspTypeSev");
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionType", "ServiceInspType");
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionTypeComp", "ServInspTypeComp");
			return result;
		}
	}
}

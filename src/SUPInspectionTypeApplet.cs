/*
 * Configures the shared inspection-type applet for street support. It fixes the asset type to the
 * Support key and names the support monikers for observations, severities, types and indexes. It
 * also gives the full type names of the support applets opened for type info, details, indexes,
 * observations, severities and components. SetDefaultValues keeps the base defaults and then
 * registers four support components.
 */
using Welririx.AssetManagement;
using Welririx.Core;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SUPInspectionTypeApplet.
	/// </summary>
	public class SUPInspectionTypeApplet : AssetInspectionTypeApplet
	{
		// Overridden Properties
		protected override int    m_AssetType            { get { return ((int)ASMParameterInfo.AssetTypeKeys.Support); } }

		/// <summary>
		/// Support monikers for type observations, severities, types and indexes.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS  { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV  { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeObSeverity";  } }
		protected override string m_MON_SERVINSPTYPE     { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionType";        } }
		protected override string m_MON_SERVINSPTYPENDX  { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeIndex";       } }
		
		/// <summary>
		/// Full type names of support applets in this namespace; each string must match a class
		/// name exactly, because a rename is not caught at compile time.
		/// </summary>
		protected override string m_APP_SERVINSPINFO     { get { return "Welririx.AssetManagement.Street.SUPServiceInspTypeInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.Street.SUPServInspTypeDetailApplet"; }  }
		protected override string m_APP_SERVINSPTYPENDXINFO  { get { return "Welririx.AssetManagement.Street.SUPServiceInspIndexInfoApplet"; }  }
		/// <summary>
		/// Maps to SUPServiceTypeDetailPageApplet, which in turn names
		/// SUPCreateServiceTypeDetailApplet for creating details.
		/// </summary>
		protected override string m_APP_SERVINSPTYPEDETAIL   { get { return "Welririx.AssetManagement.Street.SUPServiceTypeDetailPageApplet"; } }
		protected override string m_APP_SERVINSPTYPEOBSINFO  { get { return "Welririx.AssetManagement.Street.SUPServiceInspTypeObsInfoApplet"; }  }
		protected override string m_APP_SERVINSPTYPEOBSDETAIL  { get { return "Welririx.AssetManagement.Street.SUPServiceInspTypeObsDetailApplet"; } }
		protected override string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.Street.SUPServiceInspTypeObsSevInfoApplet"; }  }
		protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.Street.SUPServiceInspCompInfoApplet"; } }

		// Overridden Methods
		protected override Result SetDefaultValues()
		{
			// Base defaults come first, and their Result is returned unchanged.
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionTypeObservation",  "ServInspTypeObs"  );
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionTypeObSeverity",  "ServInspTypeSev"  );
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionType",     "ServiceInspType"  );
			// This is the same component-type link moniker that SUPCompTypeSearchApplet returns as
			// its inspection-type-component moniker.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionTypeComp", "ServInspTypeComp");
			
			return result;
		}
	}
}

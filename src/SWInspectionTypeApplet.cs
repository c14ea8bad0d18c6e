/*
 * Adapts the shared inspection-type applet to street sidewalks. Each overridden property hands the
 * base class one value: the sidewalk asset type code, a moniker of a sidewalk inspection-type
 * business component, or the class name of a sidewalk applet. After the base defaults,
 * SetDefaultValues registers four of those components in CompList under fixed IDs.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Search;
using Welririx.UI.Web;
using Welririx.Core.Security;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	public class SWInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{
		/// <summary>
		/// The enum value is cast because the base property is declared as int.
		/// </summary>
		protected override int m_AssetType
		{
			get { return (int)AssetTypeValue.STREET_SIDEWALK; }
		}
		/// <summary>
		/// The same moniker strings are repeated in SetDefaultValues, so both copies must change
		/// together.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS{get{ return "Welririx.AssetManagement.Street.SWServiceInspectionTypeObservation"; }}
		protected override string m_MON_SERVINSPTYPESEV{get{ return "Welririx.AssetManagement.Street.SWServiceInspectionTypeObSeverity"; }}
		protected override string m_MON_SERVINSPTYPE{get{ return "Welririx.AssetManagement.Street.SWServiceInspectionType"; }}
		protected override string m_MON_SERVINSPTYPENDX{get{ return "Welririx.AssetManagement.Street.SWServiceInspectionTypeIndex"; }}
		
		/// <summary>
		/// These properties name applet classes rather than components, and the base class receives
		/// them as strings.
		/// </summary>
		protected override string m_APP_SERVINSPINFO{get{ return "Welririx.AssetManagement.Street.SWServiceInspTypeInfoApplet"; }}
		protected override string m_APP_SERVINSPTYPEINFO{get{ return "Welririx.AssetManagement.Street.SWServInspTypeDetailApplet"; }}
		protected override string m_APP_SERVINSPTYPENDXINFO{get{ return "Welririx.AssetManagement.Street.SWServiceInspIndexInfoApplet"; }}
		protected override string m_APP_SERVINSPTYPEDETAIL{get{ return "Welririx.AssetManagement.Street.SWServiceTypeDetailPageApplet"; }}
		protected override string m_APP_SERVINSPTYPEOBSINFO{get{ return "Welririx.AssetManagement.Street.SWServiceInspTypeObsInfoApplet"; }}
		protected override string m_APP_SERVINSPTYPEOBSDETAIL{get{ return "Welririx.AssetManagement.Street.SWServiceInspTypeObsDetailApplet"; }}
		protected override string m_APP_SERVINSPTYPESEVINFO{get{ return "Welririx.AssetManagement.Street.SWServiceInspTypeObsSevInfoApplet"; }}
		protected override string m_APP_SERVINSPTYPECOMPINFO{get{ return "Welririx.AssetManagement.Street.SWServiceInspCompInfoApplet"; }}
		
		
		protected override Result SetDefaultValues()
		{
			Result result;
			
			result = base.SetDefaultValues();

			// IDs such as "ServInspTypeObs" are the keys for fetching these components from
			// CompList. Only the base call's Result is returned, so these four Add calls do not
			// change it.
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionTypeObservation","ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionTypeObSeverity","ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionType","ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionTypeComp","ServInspTypeComp");


			return (result);
		}
	}
}

using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// DACS Page Applet
	/// </summary>
	public class SEGInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{

    /// <summary>
    /// AssetType converted to int
    /// </summary>
    protected override int m_AssetType
    {
      // This asset type value must stay equal to the one returned by SEGServiceInspIndexInfoApplet
      // and SEGLookupServiceInspApplet. Otherwise the inspection type, index and lookup screens
      // would work on different asset types.
      get
      {
        return 68;
      }
    }

		/// <summary>
		/// ServiceInspectionTypeObservation Moniker
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeObservation"; } }

		/// <summary>
		/// ServiceInspectionTypeObSeverity Moniker
		/// </summary>
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeObSeverity"; } }

		/// <summary>
		/// ServiceInspectionType Moniker
		/// </summary>
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionType"; } }

    /// <summary>
    /// SEGServiceInspectionTypeIndex Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeIndex"; } }

    /// <summary>
    /// Specific Service Inspection Type Info Applet Moniker
    /// </summary>
    protected override string m_APP_SERVINSPINFO { get { return "Welririx.AssetManagement.Street.SEGServiceInspTypeInfoApplet"; } }

		/// <summary>
		/// Specific Service Inspection Type Detail Info Applet Moniker
		/// </summary>
		protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.Street.SEGServInspTypeDetailApplet"; } }

    /// <summary>
    /// Inspection Type Index Info Applet Moniker
    /// </summary>
    protected override string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.Street.SEGServiceInspIndexInfoApplet"; } }

		/// <summary>
		/// Specific Service Inspection Type Detail Record Info Applet Moniker
		/// </summary>
		protected override string m_APP_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Street.SEGServiceTypeDetailPageApplet"; } }

		/// <summary>
		/// ServiceInspectionTypeObservation DetailInfo Applet Moniker
		/// </summary>
		protected override string m_APP_SERVINSPTYPEOBSINFO { get { return "Welririx.AssetManagement.Street.SEGServiceInspTypeObsInfoApplet"; } }

		/// <summary>
		/// ServiceInspectionTypeObservation Detail Applet Moniker
		/// </summary>
		protected override string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.Street.SEGServiceInspTypeObsDetailApplet"; } }

		/// <summary>
		/// ServiceInspectionTypeObsSeverity DetailInfo Applet Moniker
		/// </summary>
		protected override string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.Street.SEGServiceInspTypeObsSevInfoApplet"; } }

		/// <summary>
		/// ServInspTypeComp DetailInfo Applet
		/// </summary>
    protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.Street.SEGServiceInspCompInfoApplet"; } }

		/// <summary>
		/// Collections of create objects from Parent specific to Street Segment
		/// 
		/// </summary>
		protected override Result SetDefaultValues()
		{
			// The base defaults are loaded first so that the entries below are added to its list
			// rather than replaced by it.
			Result res=base.SetDefaultValues();
			// Each entry maps a component moniker to the name the page uses for it. The monikers
			// must match the override properties above, or the page and applet would load
			// different types.
			CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionTypeObservation","ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionTypeObSeverity","ServInspTypeSev");
			// The same moniker is also registered as InspType by the type info, detail and
			// component applets.
			CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionType","ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionTypeComp","ServInspTypeComp");

			return res;

		}


	}
}

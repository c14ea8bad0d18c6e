/*
 * Adapts the shared create-service-inspection applet to street signs. Its properties give the page
 * to open, the asset display and type names, the access group path for inspection types, and the
 * component moniker for each inspection object the base class creates. They also give the applet
 * names the base opens for info, instruction, severity, observation and component type lookups.
 * SetDefaultValues adds the sign components to the base component list under the names the page
 * binds to.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Formula;
using Welririx.Core.Util;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for SIGNCreateServiceInspApplet.
	/// </summary>
	public class SIGNCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		#region 1 CONFIG

		/// <summary>
		/// The full path is PagePath plus "/Sign/SIGNCreateServiceInspection.aspx", while the next
		/// property returns only the file name. If the page is renamed, both must change together.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP { get {return PagePath + "/Sign" + "/SIGNCreateServiceInspection.aspx";}}
		protected override string m_PAGE_CREATESERVINSPNAME { get {return "SIGNCreateServiceInspection.aspx";}}
		protected override string m_ASSETNAME		{ get {return "Street Sign";} }
		protected override string m_ASSETTYPE		{ get {return "streetsign";} }
		/// <summary>
		/// This path ends with a slash and matches the path in SIGNServiceInspTypeInfoApplet
		/// character for character. Keep the two identical so creation and type setup refer to the
		/// same group path.
		/// </summary>
		protected override string	m_InspTypeAccessGroupPath { get { return "Asset Management/Street/Sign/Inspections/"; } }

		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeDetail"; } }
		protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Street.SIGNServiceInspection"; } }
		protected override string m_MON_INDXHIST { get {return "Welririx.AssetManagement.Street.SIGNIndexHistory";} }
		protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeIndex"; } }
		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionObservation"; } }
		protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Street.SIGNInspectionSampleUnit"; } }

		protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Street.SIGNUpdateServiceInspApplet"; } }
		/// <summary>
		/// This resolves to SIGNOpenInstructionApplet, which in turn works on the sign inspection
		/// type component, not on the inspection itself.
		/// </summary>
		protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Street.SIGNOpenInstructionApplet"; } }
		/// <summary>
		/// These three lookup applets are the sign-specific search classes, each of which narrows
		/// its search by the parent inspection type.
		/// </summary>
		protected override string m_APP_SEVERSEARCH { get{return "Welririx.AssetManagement.Street.SIGNServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH { get {return "Welririx.AssetManagement.Street.SIGNServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH { get {return "Welririx.AssetManagement.Street.SIGNCompTypeSearchApplet"; } }

		protected override Result SetDefaultValues()
		{
			// The base defaults run first, so the entries below are added on top of whatever the
			// base registers, and thisResult keeps the base outcome.
			Result thisResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspection" , "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Street.SIGNIndexHistoryCollection" , "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionType" , "ServiceInspType");
			// Observations are registered twice, once as a collection and once as a single object,
			// under different binding names. The page can then address the list and the current
			// row separately.
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionObservationCollection" , "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionObservation", "ServiceInspObservation");
			return thisResult;
		}
		#endregion 1 CONFIG
	}
}

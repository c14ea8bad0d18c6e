/*
 * Configures the shared inspection type applet for street signs. It gives the numeric sign asset
 * type and the component monikers for inspection types, indexes, observations and severities. It
 * also names the sign applets that the base opens for type info, detail pages, index info,
 * observation info and detail, severity info and component info. SetDefaultValues adds the sign
 * inspection-type components to the base component list.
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
	/// Summary description for SIGNInspectionType.
	/// </summary>
	public class SIGNInspectionTypeApplet : AssetInspectionTypeApplet
	{
		#region 1 CONFIG

		/// <summary>
		/// The same asset type number 20 is returned by SIGNLookupServiceInspApplet and
		/// SIGNServiceInspIndexInfoApplet. All three must agree, or they will handle different
		/// asset types.
		/// </summary>
		protected override int m_AssetType { get { return 20; } }

		protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObservation"; } }
		protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeIndex"; } }

		/// <summary>
		/// Each applet named here is defined in SIGNServiceInspTypeApplets.cs. A renamed class
		/// there must be renamed here as well, since the link is only a string.
		/// </summary>
		protected override string m_APP_SERVINSPINFO { get { return "Welririx.AssetManagement.Street.SIGNServiceInspTypeInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.Street.SIGNServInspTypeDetailApplet"; } }
		protected override string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.Street.SIGNServiceInspIndexInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Street.SIGNServiceTypeDetailPageApplet"; } }
		protected override string m_APP_SERVINSPTYPEOBSINFO { get { return "Welririx.AssetManagement.Street.SIGNServiceInspTypeObsInfoApplet"; } }
		protected override string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.Street.SIGNServiceInspTypeObsDetailApplet"; } }
		protected override string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.Street.SIGNServiceInspTypeObsSevInfoApplet"; } }

		/// <summary>
		/// The component info applet named here works on the same inspection type moniker as
		/// m_MON_SERVINSPTYPE.
		/// </summary>
		protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.Street.SIGNServiceInspCompInfoApplet"; } }

		protected override Result SetDefaultValues()
		{
			// The base list is built first, then the four sign components are appended under the
			// names the control binds to.
			Result thisResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionType", "ServiceInspType");
			// The component link type is registered here but has no monitor property of its own in
			// this class.
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionTypeComp", "ServInspTypeComp");
			return thisResult;
		}
		#endregion 1 CONFIG

	}
}

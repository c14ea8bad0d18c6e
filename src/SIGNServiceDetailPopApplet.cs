/*
 * Holds two street sign popups, one for inspection details and one for observations. Both open the
 * same page-select applet and the same create-detail applet, so a change to either of those
 * affects both popups.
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
	/// The detail popup is the only one of the two that adds a component to the list, which is why
	/// it overrides SetDefaultValues.
	/// </summary>
	public class SIGNServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		#region 1 CONFIG

		protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionDetail"; } }
		protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Street.SIGNServiceDetailPageSelectApplet";} }
		protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Street.SIGNCreateServiceTypeDetailApplet"; } }

		protected override Result SetDefaultValues()
		{
			Result thisResult = base.SetDefaultValues();
			// Uses the same moniker and binding name as SIGNCreateServiceTypeDetailApplet. Keep
			// them equal so both applets bind the same detail object.
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionDetail", "ServiceInspDetail");
			return thisResult;
		}

		#endregion 1 CONFIG
	}

	/// <summary>
	/// This class has no SetDefaultValues override, so its component list is exactly the base list.
	/// </summary>
	public class SIGNServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		#region 1 CONFIG

		protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionObservation"; } }
		protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Street.SIGNServiceDetailPageSelectApplet";} }
		protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Street.SIGNCreateServiceTypeDetailApplet"; } }

		#endregion 1 CONFIG
	}
}

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LANDServiceObsDetailPopApplet.
	/// </summary>
	public class LANDServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		#region Public Properties
		protected override string m_MON_SERVINSPOBS
		{
			// Observation moniker for landscape inspections. It is resolved by string, so a typo
			// only fails when the pop-up runs.
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionObservation"; }
		}
		/// <summary>
		/// Gets the applet that contains the detail pages
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			// Uses the same page-select applet as the detail pop-up, so both pop-ups show the same
			// detail pages.
			get { return "Welririx.AssetManagement.Street.LANDServiceDetailPageSelectApplet"; }
		}
		/// <summary>
		/// Gets the applet for creating detail
		/// </summary>
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			// Creation applet shared with the detail pop-up.
			get { return "Welririx.AssetManagement.Street.LANDCreateServiceTypeDetailApplet"; }
		}
		#endregion
	}
}

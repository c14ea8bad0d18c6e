/*
 * Configures the shared create-service-inspection applet for street support. The property
 * overrides supply the support page, the asset name and type key, and the access group for
 * inspection types. They also supply the monikers of the support business components and the full
 * type names of the sibling support applets used for info, instructions and searches.
 * SetDefaultValues first lets the base class set its defaults, then registers five support
 * components in CompList, each under a short name.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;

using Welririx.Core;
using Welririx.Core.Data;

using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	// <summary>
	// Summary description for SUPCreateServiceInspApplet.
	// </summary>
	public class SUPCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		// Overridden Properties
		protected override string m_PAGE_CREATESERVINSP      { get { return PagePath + "/Support/SUPCreateServiceInspection.aspx";}}
		/// <summary>
		/// Bare file name of the same page whose full path is built from PagePath on the line
		/// above.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSPNAME  { get { return "SUPCreateServiceInspection.aspx"; } }
		/// <summary>
		/// Readable asset name, kept apart from the lower-case type key on the next line.
		/// </summary>
		protected override string m_ASSETNAME                { get { return "Street Support";} } 
		protected override string m_ASSETTYPE                { get { return "support";       } }
		/// <summary>
		/// Access group path for inspection types; SUPUpdateServiceInspApplet and
		/// SUPServiceInspTypeInfoApplet return the same group, so the three stay in step.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath  { get { return AssetAccessGroups.StreetSupportInspections; } }

		/// <summary>
		/// Each moniker is the full type name of a support business component, from inspection type
		/// and detail through index history, observations, severities and sample units.
		/// </summary>
		protected override string m_MON_SERVINSPTYPE         { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionType";} }
		protected override string m_MON_SERVINSPTYPEDETAIL   { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeDetail";} }
		protected override string m_MON_SERVINSP             { get { return "Welririx.AssetManagement.Street.SUPServiceInspection";} }
		protected override string m_MON_INDXHIST             { get { return "Welririx.AssetManagement.Street.SUPIndexHistory";} }
		protected override string m_MON_SERVINSPTYPEINDX     { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeIndex";} }
        protected override string m_MON_SERVINSPTYPEOBS      { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV      { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSPOBS          { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionObservation"; } }
        protected override string m_MON_SAMPLEUNIT           { get { return "Welririx.AssetManagement.Street.SUPInspectionSampleUnit"; } }

		/// <summary>
		/// Full type names of support applets declared in this namespace; a rename of any of those
		/// classes must be copied into these strings, since nothing checks them at compile time.
		/// </summary>
		protected override string m_APP_INFOVIEWER           { get { return "Welririx.AssetManagement.Street.SUPUpdateServiceInspApplet"; } }
		protected override string m_APP_INFOBUTTON           { get { return "Welririx.AssetManagement.Street.SUPOpenInstructionApplet"; } }
		protected override string m_APP_SEVERSEARCH          { get { return "Welririx.AssetManagement.Street.SUPServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH            { get { return "Welririx.AssetManagement.Street.SUPServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH       { get { return "Welririx.AssetManagement.Street.SUPCompTypeSearchApplet"; } }

		// Overriden Methods
		protected override Result SetDefaultValues()
		{
			// Base defaults come first, and their Result is what this method returns; the CompList
			// entries below do not change it.
			Result result = base.SetDefaultValues();

			// Each Add pairs a component moniker with the short name it is registered under.
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspection",       "ServiceInsp"         );
			// Both the single service inspection and the collection of its index histories are
			// registered.
			CompList.Add("Welririx.AssetManagement.Street.SUPIndexHistoryCollection",  "IndexHistories"      );
			CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionType",        "ServiceInspType"     );
            // Observations are registered both as a collection and as a single item, under
            // different names.
            CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Street.SUPServiceInspectionObservation", "ServiceInspObservation");

			return result;
		}
	}
}

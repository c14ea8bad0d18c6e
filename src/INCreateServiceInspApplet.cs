/*
 * Points the generic service-inspection creation applet at street intersections. Each overridden
 * property gives the inherited AssetCreateServiceInspApplet one of these values: a page path or
 * name, the display name and type of the asset, the access-group path, or the moniker of an
 * intersection-specific business component or helper applet. The base creation flow therefore runs
 * against intersection data. SetDefaultValues extends the base component list with the
 * intersection inspection components and the key under which each is stored.
 */
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Property;

namespace Welririx.AssetManagement.Street
{
    public class INCreateServiceInspApplet : AssetCreateServiceInspApplet
    {
        /// <summary>
        /// Built on PagePath, so it resolves under the same root as the other Intersection pages,
        /// while m_PAGE_CREATESERVINSPNAME holds only the file-name part.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
            { get { return PagePath + "/Intersection/INCreateServiceInspection.aspx"; } }
        protected override string m_PAGE_CREATESERVINSPNAME
            { get { return "INCreateServiceInspection.aspx"; } }
        protected override string m_ASSETNAME
            { get { return "Street Intersection"; } }
        protected override string m_ASSETTYPE
            { get { return "intersection"; } }
        protected override string m_InspTypeAccessGroupPath
            { get { return "Asset Management/Street/Intersection/Inspections/"; } }
        protected override string m_MON_SERVINSPTYPE
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionType"; } }
        protected override string m_MON_SERVINSPTYPEDETAIL
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeDetail"; } }
        protected override string m_MON_SERVINSP
            { get { return "Welririx.AssetManagement.Street.INServiceInspection"; } }
        protected override string m_MON_INDXHIST
            { get { return "Welririx.AssetManagement.Street.INIndexHistory"; } }
        protected override string m_MON_SERVINSPTYPEINDX
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeIndex"; } }
        protected override string m_MON_SERVINSPTYPEOBS
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSPOBS
            { get { return "Welririx.AssetManagement.Street.INServiceInspectionObservation"; } }
        protected override string m_MON_SAMPLEUNIT
            { get { return "Welririx.AssetManagement.Street.INInspectionSampleUnit"; } }
        /// <summary>
        /// The APP_ properties name applets rather than business components: the info viewer,
        /// instruction button and the severity, observation and component-type search dialogs. The
        /// create page uses the intersection versions of these; the three search applets are
        /// defined in this document.
        /// </summary>
        protected override string m_APP_INFOVIEWER
            { get { return "Welririx.AssetManagement.Street.INUpdateServiceInspApplet"; } }
        protected override string m_APP_INFOBUTTON
            { get { return "Welririx.AssetManagement.Street.INOpenInstructionApplet"; } }
        protected override string m_APP_SEVERSEARCH
            { get { return "Welririx.AssetManagement.Street.INServiceObsSeveritySearchApplet"; } }
        protected override string m_APP_OBSSEARCH
            { get { return "Welririx.AssetManagement.Street.INServiceObsSearchApplet"; } }
        protected override string m_APP_COMPTYPESEARCH
            { get { return "Welririx.AssetManagement.Street.INCompTypeSearchApplet"; } }

        /// <summary>
        /// Registers the intersection components in CompList after the base has set up its own
        /// defaults.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            // The base call comes first so its defaults exist before these entries are added. Its
            // Result is returned unchanged, because the Add calls below are not folded into it.
            Result result = base.SetDefaultValues();
            // Each pair is a component moniker and the key that later finds it in CompList, the
            // way StreetIntersectionApplet retrieves its component with GetByID. For example, the
            // inspection is found under ServiceInsp.
            CompList.Add("Welririx.AssetManagement.Street.INServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Street.INIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionType", "ServiceInspType");
            // The observation collection and a single observation are registered separately, under
            // ServiceInspObservations and ServiceInspObservation.
            CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionObservation", "ServiceInspObservation");
            return result;
        }
   }
}

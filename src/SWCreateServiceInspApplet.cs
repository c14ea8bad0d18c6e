/*
 * Adapts the generic service-inspection creation applet to street sidewalks. Every property
 * override returns a constant: the page path and page name, the display name and asset type word,
 * the access-group path for inspection types, and the full type names of the sidewalk inspection
 * business objects. Further constants name the sidewalk applets used for the info viewer, the info
 * button and the observation, severity and component-type searches. SetDefaultValues lets the base
 * set up CompList first and then appends five sidewalk entries to it.
 */
using Welririx.Core;
using Welririx.Utility;
using Welririx.Common.Constants;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Applets;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.Core.Data;
using Welririx.Core.Persistence;
using Welririx.Core.SmartIDs;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;

using Welririx.Common;
using Welririx.UI.Web.Controls;

using Welririx.Security;


namespace Welririx.AssetManagement.Street {
	public class SWCreateServiceInspApplet : AssetCreateServiceInspApplet 
		{
		/// <summary>
		/// Path to Create AMPage
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP {

            // Built on base.PagePath, so the page sits in a Sidewalk subfolder under whatever root
            // the base reports. m_PAGE_CREATESERVINSPNAME below returns only the file name, which
            // matches the last segment of this path.
            get { return base.PagePath + @"/Sidewalk/SWCreateServiceInspection.aspx"; }
		}

		protected override string m_PAGE_CREATESERVINSPNAME {

			get { return @"SWCreateServiceInspection.aspx"; }
		}


		protected override string m_ASSETNAME {
			get { return "Street Sidewalk"; }
		}

		protected override string m_ASSETTYPE {
			get { return "sidewalk"; }
		}

		/// <summary>
		/// The trailing slash is part of the value. The same string is returned by
		/// SWUpdateServiceInspApplet and SWServiceInspTypeInfoApplet, so a change here would need
		/// to be made in all three to keep them in step.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Street/Sidewalk/Inspections/"; }
		}


		protected override string m_MON_SERVINSPTYPE
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspectionType";
				}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspectionTypeDetail";
				}
		}

		protected override string m_MON_SERVINSP
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspection";
				}
		}

		protected override string m_MON_INDXHIST
		{
			get {
					return "Welririx.AssetManagement.Street.SWIndexHistory";
				}
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspectionTypeIndex";
				}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspectionTypeObservation";
				}
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspectionTypeObSeverity";
				}
		}

		protected override string m_MON_SERVINSPOBS
		{
			get {
					return "Welririx.AssetManagement.Street.SWServiceInspectionObservation";
				}
		}

		protected override string m_MON_SAMPLEUNIT
		{
			get {
				return "Welririx.AssetManagement.Street.SWInspectionSampleUnit";
				}
		}


		/// <summary>
		/// Each applet override from here on names a sidewalk class in this namespace, such as
		/// SWUpdateServiceInspApplet or SWCompTypeSearchApplet, rather than a generic asset class.
		/// </summary>
		protected override string m_APP_INFOVIEWER
		{
			get
			   {
				  return "Welririx.AssetManagement.Street.SWUpdateServiceInspApplet";
			   }
		}

		protected override string m_APP_INFOBUTTON
		{
			get {
					return "Welririx.AssetManagement.Street.SWOpenInstructionApplet";
				}
		}

		protected override string m_APP_SEVERSEARCH
		{
			get {
                    return "Welririx.AssetManagement.Street.SWServiceObsSeveritySearchApplet";
				}
		}

        protected override string m_APP_OBSSEARCH
        {
                get {
                    return "Welririx.AssetManagement.Street.SWServiceObsSearchApplet";
                    }
        }

		protected override string m_APP_COMPTYPESEARCH
		{
			get {
                    return "Welririx.AssetManagement.Street.SWCompTypeSearchApplet";
				}
		}

		#region Overloading AssetInfoApplet


		/// <summary>
		/// Returns the base Result unchanged. The Add calls below do not feed into it, and they run
		/// even when the base reports a failure.
		/// </summary>
		protected override Result SetDefaultValues()
		{
            Result rslt = base.SetDefaultValues();   // Call base class first to initialize CompList

			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspection", "ServiceInsp");

			// Index histories are registered by their collection type, while the inspection type
			// is registered as a single object.
			CompList.Add("Welririx.AssetManagement.Street.SWIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionType", "ServiceInspType");

			// Observations are registered twice, the collection type under the plural key and the
			// single observation type under the singular key, so each has its own CompList name.
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionObservation", "ServiceInspObservation");

			return rslt;
		}

		#endregion
	}
}

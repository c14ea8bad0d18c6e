/*
 * Configures the inherited service-inspection creation applet for street culverts. Its properties
 * give the page path and name, the asset labels, the access-group path, the business-object
 * monikers and the monikers of the companion applets. These include the culvert update,
 * observation search, severity search and component-type search applets in this document.
 * SetDefaultValues lets the base class set up first. It then registers the culvert components the
 * creation screen binds to.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Core.Exceptions;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Data;
using Welririx.UI.Web.Reflection;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
  #region CULCreateServiceInspApplet
  public class CULCreateServiceInspApplet : AssetCreateServiceInspApplet
  {
    /// <summary>
    /// The full path is built on the inherited PagePath, while the next property holds the bare
    /// file name of the same page.
    /// </summary>
    protected override string m_PAGE_CREATESERVINSP { get { return PagePath + "/Culvert/CULCreateServiceInspection.aspx"; } }
    protected override string m_PAGE_CREATESERVINSPNAME { get { return "CULCreateServiceInspection.aspx"; } }
    protected override string m_ASSETNAME { get { return "Street Culvert"; } }
    override protected string m_ASSETTYPE { get { return "culvert"; } }
    /// <summary>
    /// The culvert update applet uses the same value, so creating and updating an inspection check
    /// the same inspection-type access group.
    /// </summary>
    override protected string m_InspTypeAccessGroupPath { get { return "Asset Management/Street/Culvert/Inspections/"; } }

    protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Street.CULServiceInspectionType"; } }
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeDetail"; } }

    protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Street.CULServiceInspection"; } }
    protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Street.CULIndexHistory"; } }
    protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeIndex"; } }

    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeObservation"; } }
    protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeObSeverity"; } }
    protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Street.CULServiceInspectionObservation"; } }

    protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Street.CULInspectionSampleUnit"; } }

    /// <summary>
    /// After creation, the info viewer is the culvert update applet. That applet in turn points to
    /// the culvert observation-creation applet.
    /// </summary>
    protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Street.CULUpdateServiceInspApplet"; } }
    protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Street.CULOpenInstructionApplet"; } }
    protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Street.CULServiceObsSeveritySearchApplet"; } }
    protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Street.CULServiceObsSearchApplet"; } }
    protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Street.CULCompTypeSearchApplet"; } }

    /// <summary>
    /// Each CompList entry pairs a business-object moniker with the key the screen binds it under,
    /// for example the culvert service inspection under "ServiceInsp".
    /// </summary>
    protected override Result SetDefaultValues()
    {
      // The base defaults run first, so CompList already holds the base entries when the culvert
      // ones are appended.
      Result res = base.SetDefaultValues();

      //CreateInfo
      CompList.Add("Welririx.AssetManagement.Street.CULServiceInspection", "ServiceInsp");
      //CreateIndexHistory
      CompList.Add("Welririx.AssetManagement.Street.CULIndexHistoryCollection", "IndexHistories");
      //CreateSafetyMsgAssoc
      CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionType", "ServiceInspType");


      //For the sequential addition of new observations
      CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionObservationCollection", "ServiceInspObservations");
      // Both the observation collection and a single observation are registered. The
      // observation-creation applet registers only the single one, under the same key.
      CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionObservation", "ServiceInspObservation");

      // Only the base result is returned; the outcome of the CompList.Add calls does not feed into
      // it.
      return res;
    }
  }
  #endregion
}

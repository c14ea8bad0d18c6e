/*
 * Configures the inherited observation-creation applet for culvert inspections. It points the base
 * at the culvert observation and severity search applets, the component-type search applet, and
 * the culvert monikers for observation types, severities, inspections and sample units.
 * SetDefaultValues adds one culvert observation component after the base defaults.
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
  #region CULCreateServiceInspObsApplet
  public class CULCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
  {
    /// <summary>
    /// These three applet monikers match those set in the culvert inspection creation applet, so
    /// both screens open the same search dialogs.
    /// </summary>
    protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Street.CULServiceObsSeveritySearchApplet"; } }
    protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Street.CULServiceObsSearchApplet"; } }
    protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Street.CULCompTypeSearchApplet"; } }

    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeObservation"; } }
    protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeObSeverity"; } }

    protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Street.CULServiceInspection"; } }
    protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Street.CULInspectionSampleUnit"; } }

    protected override Result SetDefaultValues()
    {
      Result res = base.SetDefaultValues();

      // This uses the same "ServiceInspObservation" key as the creation applet, so the observation
      // binds under one name on both screens.
      CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionObservation", "ServiceInspObservation");

      return res;
    }

  }
  #endregion
}

using Welririx.Core;

namespace Welririx.AssetManagement.Street
{
  #region SEGServiceInspTypeInfoApplet

  /// <summary>
  /// Service Inspection Type Applet
  /// </summary>
  public class SEGServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
  {
    /// <summary>
    /// Access group key and path are read together. The path text must match the one used by
    /// SEGCreateServiceInspApplet so that both screens resolve the same group. It ends with a
    /// slash.
    /// </summary>
    protected override int m_InspTypeParentAccessGroupKey { get { return 4015; } }
    protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Street/Segment/Inspections/"; } }
    /// <summary>
    /// ServiceInspType Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionType"; } }

    /// <summary>
    /// Page collections to create Street Segment Inpsection Type
    /// </summary>
    protected override Result SetDefaultValues()
    {
      // Every SetDefaultValues in this file calls the base first. The entries added afterwards are
      // layered onto whatever the base registered.
      Result res = base.SetDefaultValues();
      // The single type and its collection are listed under separate names, so the page can bind a
      // single record and a list at once.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionType", "InspType");
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionTypeCollection", "InspTypes");
      return res;
    }
  }

  #endregion

  #region SEGServInspTypeDetailApplet

  /// <summary>
  /// Service Inspection Type Detatil Applet
  /// </summary>
  public class SEGServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
  {
    /// <summary>
    /// Page collections to create Street Segment Inpsection Type
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result res = base.SetDefaultValues();
      // The same moniker and name pair is used by SEGServiceInspCompInfoApplet, so both pages bind
      // the type the same way.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionType", "InspType");
      return res;
    }
  }

  #endregion

  #region SEGServiceInspIndexInfoApplet

  /// <summary>
  /// Service Inspectiopn Type Index Info Applet
  /// </summary>
  public class SEGServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
  {

    /// <summary>
    /// Page Asset Type
    /// </summary>
    protected override int m_AssetType
    {
      // This value must match the asset type in SEGInspectionTypeApplet and
      // SEGLookupServiceInspApplet, so that indexes are created for the same asset type that
      // inspections use.
      get
      {
        return 68;
      }
    }

    /// <summary>
    /// Service Inspection Type Index Moniker
    /// </summary>
    protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeIndex"; } }


    /// <summary>
    /// Page collections to create Street Segment Inspection Type Index
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result res = base.SetDefaultValues();
      // Only the index collection is added here. The single index moniker comes through the
      // override above.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionTypeIndexCollection", "InspIndexes");
      return res;
    }
  }

  #endregion

  #region SEGServiceTypeDetailPageApplet

  /// <summary>
  /// Service Detail Page Records Applet
  /// </summary>
  public class SEGServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
  {

    /// <summary>
    /// Service Detail Page Create Service Detail Record Applet Moniker
    /// </summary>
    protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.Street.SEGCreateServiceTypeDetailApplet"; } }

    /// <summary>
    /// Page collections to create Street Segment Service Inspection Type Detail Record
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result res = base.SetDefaultValues();
      // Detail links are bound as a collection. New records are created through the applet named
      // in the override above.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionTypeDetailCollection", "DetailLinks");
      return res;
    }
  }

  #endregion

  #region SEGCreateServiceTypeDetailApplet

  /// <summary>
  /// Create Service Type Detail Applet
  /// </summary>
  public class SEGCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
  {
    /// <summary>
    /// Service Inspection Type Detail Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeDetail"; } }

    /// <summary>
    /// Service Detail Pop Applet Moniker
    /// </summary>
    protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Street.SEGServiceDetailPopApplet"; } }

    /// <summary>
    /// Page collections to create Street Segment Inpsection
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result res = base.SetDefaultValues();
      // Registered under the same name as in SEGServiceDetailPopApplet, so pages shared between
      // them bind the same field.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionDetail", "ServiceInspDetail");
      return res;
    }
  }

  #endregion

  #region SEGServiceInspTypeObsInfoApplet

  /// <summary>
  /// Observation Info Applet
  /// </summary>
  public class SEGServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
  {
    /// <summary>
    /// ServiceInspectionTypeObservation Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeObservation"; } }

    /// <summary>
    /// Service Observation Detail Pop Applet Moniker
    /// </summary>
    protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Street.SEGServiceObsDetailPopApplet"; } }

    /// <summary>
    /// Page collections to create Street Segment Service Inspection Type Observation and Observation Standalone Type Object
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result res = base.SetDefaultValues();
      // The inherited name constants are used here so that the base class and its pages agree on
      // the binding names.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
      // The single observation type is registered as well, so one observation can be created on
      // its own next to the collection.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionTypeObservation", m_CL_OBSERVATION);
      return res;
    }
  }

  #endregion

  #region SEGServiceInspTypeObsDetailApplet

  /// <summary>
  /// ServiceInspectionTypeObservation Detail Info Applet
  /// </summary>
  public class SEGServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
  {

    /// <summary>
    /// Page collections to create Street Segment Service Inspection Observatoin Collection
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result res = base.SetDefaultValues();
      // The name differs from the one the base info applet uses. Pages for this applet must bind
      // to InspTypeObs.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionTypeObservation", "InspTypeObs");
      return res;
    }
  }

  #endregion

  #region SEGServiceInspTypeObsSevInfoApplet

  /// <summary>
  /// Service Inspection Type Observation Severity Info Applet
  /// </summary>
  public class SEGServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
  {

    /// <summary>
    /// ServiceInspectionTypeObSeverity Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeObSeverity"; } }

    /// <summary>
    /// Page collections to create Street Segment Service Inspection Type Observation Severity
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result res = base.SetDefaultValues();
      // Severities are bound only as a collection. The single record is reached through the
      // moniker override above.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionTypeObSeverityCollection", "ObsSeverity");
      return res;
    }
  }

  #endregion

  #region SEGServiceInspCompInfoApplet

  /// <summary>
  /// ServiceInspTypeComp DetailInfo Applet
  /// </summary>
  public class SEGServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
  {

    /// <summary>
    /// ServiceInspType Moniker
    /// </summary>
    protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionType"; } }

    /// <summary>
    /// Page collections to drill down into relevant Inspection Component ServiceInspTypeObservation
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result res = base.SetDefaultValues();
      // The same pair as in SEGServInspTypeDetailApplet.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionType", "InspType");
      return res;
    }
  }

  #endregion

  #region SEGServiceDetailPopApplet

  /// <summary>
  /// Service Popup Detail Applet
  /// </summary>
  public class SEGServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
  {
    /// <summary>
    /// ServiceInspectionDetail Moniker
    /// </summary>
    protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionDetail"; } }

    /// <summary>
    /// Service Inspection Detail Page Selection Pop Applet Moniker
    /// </summary>
    protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Street.SEGServiceDetailPageSelectApplet"; } }

    /// <summary>
    /// ServiceInspection Pop Create  Detail Row Applet Moniker
    /// </summary>
    protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Street.SEGCreateServiceTypeDetailApplet"; } }

    /// <summary>
    /// Page collections to create Street Segment Service Inspection Detail
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result res = base.SetDefaultValues();
      // This entry is required for the popup to load the detail record named by the moniker
      // override above.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionDetail", "ServiceInspDetail");

      return res;
    }
  }

  #endregion

  #region SEGServiceObsDetailPopApplet

  /// <summary>
  /// Service Observation Detail Applet
  /// </summary>
  public class SEGServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
  {

    /// <summary>
    /// ServiceInspectionObservation Moniker
    /// </summary>
    protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionObservation"; } }

    /// <summary>
    /// Service Insepction Detail Page Selection Pop Applet Moniker
    /// </summary>
    protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Street.SEGServiceDetailPageSelectApplet"; } }

    /// <summary>
    /// ServiceInspection Pop Create  Detail Row Applet Moniker
    /// </summary>
    protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Street.SEGCreateServiceTypeDetailApplet"; } }

  }

  #endregion

  #region SEGServiceDetailPageSelectApplet

  /// <summary>
  /// Service Detail Page Selection Applet
  /// </summary>
  public class SEGServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
  {
    /// <summary>
    /// ServiceInspTypeDetails Moniker
    /// </summary>
    protected override string m_MONIKER { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionDetail"; } }

    /// <summary>
    /// Bind
    /// </summary>
    protected override string m_BIND { get { return "SEGServiceInspectionDetail"; } }
  }
  #endregion

  #region SEGCreateServiceInspApplet

  /// <summary>
  /// Create Service Inspection Applet
  /// </summary>
  public class SEGCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
  {

    #region Override for Monikers and Strings

    /// <summary>
    /// Create Service Inspection Page Path
    /// </summary>
    protected override string m_PAGE_CREATESERVINSP { get { return PagePath + "/Segment/SEGCreateServiceInspection.aspx"; } }

    /// <summary>
    /// Create Service Inspection Page Name
    /// </summary>
    protected override string m_PAGE_CREATESERVINSPNAME { get { return "SEGCreateServiceInspection.aspx"; } }

    /// <summary>
    /// Asset name
    /// </summary>
    protected override string m_ASSETNAME { get { return "Street Segment"; } }

    /// <summary>
    /// Asset Type
    /// </summary>
    protected override string m_ASSETTYPE { get { return "streetsegment"; } }

    /// <summary>
    /// Must match the path in SEGServiceInspTypeInfoApplet, or the create page would check a
    /// different access group from the type setup page.
    /// </summary>
    protected override string m_InspTypeAccessGroupPath
    { 
      get 
      {  
        return "Asset Management/Street/Segment/Inspections/"; 
      } 
    }

    /// <summary>
    /// Service Inspection Type Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionType"; } }

    /// <summary>
    /// Service Inspection Type Detail Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeDetail"; } }

    /// <summary>
    /// Service Inspection Moniker
    /// </summary>
    protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Street.SEGServiceInspection"; } }

    /// <summary>
    /// Service Inspection index history Moniker
    /// </summary>
    protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Street.SEGIndexHistory"; } }

    /// <summary>
    /// Service Inspection Type Index Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeIndex"; } }

    /// <summary>
    /// Service Inspection Type Observation Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeObservation"; } }

    /// <summary>
    /// Service Inspection Component Type Observation Severity Moniker
    /// </summary>
    protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeObSeverity"; } }

    /// <summary>
    /// ServiceInspectionObservation Moniker
    /// </summary>
    protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Street.SEGServiceInspectionObservation"; } }

    /// <summary>
    /// InspectionSampleUnit Moniker
    /// </summary>
    protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Street.SEGInspectionSampleUnit"; } }

    /// <summary>
    /// Info Viewer Moniker
    /// </summary>
    protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Street.SEGUpdateServiceInspApplet"; } }

    /// <summary>
    /// Street Segment Info Button Applet Moniker
    /// </summary>
    protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Street.SEGOpenInstructionApplet"; } }

    /// <summary>
    /// Observation Severity Search Applet Moniker
    /// </summary>
    protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Street.SEGServiceObsSeveritySearchApplet"; } }

    /// <summary>
    /// Observation Search Applet Moniker
    /// </summary>
    protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Street.SEGServiceObsSearchApplet"; } }

    /// <summary>
    /// Component Type Search Applet Moniker
    /// </summary>
    protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Street.SEGCompTypeSearchApplet"; } }

    #endregion

    /// <summary>
    /// Collections of create objects from Create Service Inspection Page
    /// </summary>
    protected override Result SetDefaultValues()
    {
      // The base list is built first, and the segment specific components are then added to it.
      Result res = base.SetDefaultValues();	
      // Each moniker here must name the same type as the matching override in the region above.
      // The names must match the bindings on SEGCreateServiceInspection.aspx.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspection", "ServiceInsp");
      CompList.Add("Welririx.AssetManagement.Street.SEGIndexHistoryCollection", "IndexHistories");
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionType", "ServiceInspType");
      // The collection and the single observation are listed separately, so the page can show the
      // list and edit one row.
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionObservationCollection", "ServiceInspObservations");
      CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionObservation", "ServiceInspObservation");
      return res;
    }

  }

  #endregion

}

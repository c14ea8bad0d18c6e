namespace Welririx.AssetManagement.Street 
{
  using Welririx.Core.Business;
  using Welririx.Core.Utility;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Exceptions;
  using Welririx.Security;
  using Welririx.UI.Web;
  using Welririx.UI.Web.Controls;

  /// <summary>
  ///		Summary description for LookupStreetCulvert.
  /// </summary>
  public class LookupStreetCulvert : Welririx.AssetManagement.AssetLookupBaseApplet
  {

    #region CONSTANTS
    /// <summary>
    /// Asset name passed to the base defaults; it selects the culvert session search criteria.
    /// </summary>
    public const string m_ASSET = "Culvert";
    #endregion

    #region Properties (1)

    /// <summary>
    /// Moniker of the asset component the base lookup searches.
    /// </summary>
    protected override string AssetMoniker
    {
      get
      {
        return "Welririx.AssetManagement.Street.Culvert";
      }
    }

    #endregion Properties

    #region Methods (4)


    // Public Methods (4) 

    /// <summary>
    /// Reads all the session variables to set the search criteria
    /// </summary>
    /// <returns></returns>
    protected override Result SetDefaultValues()
    {
      // Passes the culvert asset name so the base reads this asset's search criteria.
      return base.SetDefaultValues(m_ASSET);
    }

    /// <summary>
    /// Parses the ASCX file for the controls on the page
    /// </summary>
    /// <returns></returns>
    public override Result InitView()
    {
      // Loads the culvert lookup control that holds the search fields and result grid.
      return InitView(PagePath + "/Culvert/StreetCulvertLookup.ascx");
    }

    /// <summary>
    /// Performs the initial load
    /// </summary>
    /// <returns></returns>
    protected override Result InitialLoad()
    {
      // Adds nothing to the base load; the result is returned as the base produced it.
      Result res = Result.Success;

      //Perform all the common 
      res += base.InitialLoad();

      return res;
    }

    /// <summary>
    /// Executes the search and refresh the grid with the search results
    /// </summary>
    /// <returns></returns>
    public override Result PerformSearch()
    {
      //sset the active tab in grid from grid tab pane to grid
      Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
      // The tab switch command is queued before the search so results appear on the List tab; the
      // ID must match the rendered grid tab pane.
      return base.PerformSearch();
    }
    #endregion Methods

  }

}

/*
 * Sets up the generic asset lookup applet for street landscape assets. It supplies the asset
 * moniker, passes the Landscape asset name to the base defaults, and passes the landscape lookup
 * control path to the base view setup. PerformSearch switches the page to the List tab before it
 * runs the base search.
 */
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.AssetManagement.Service;
using Welririx.UI.Web.Controls;
using Welririx.Exceptions;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LookupStreetLandscape.
	/// </summary>
	public class LookupStreetLandscape : AssetLookupBaseApplet
	{
		/// <summary>
		/// This asset name is passed to the base SetDefaultValues overload.
		/// </summary>
		public const string m_ASSET = "Landscape";
		
		#region Protected Properties
		protected override string AssetMoniker {  get  { return "Welririx.AssetManagement.Street.Landscape"; }  }
		#endregion 
		
		#region Protected Methods 

		protected override Result SetDefaultValues() 
		{
			return base.SetDefaultValues(m_ASSET);
		}

		#endregion

		#region Public Methods 
		public override Result InitView()
		{
			return base.InitView(PagePath + "/Landscape/StreetLandscapeLookup.ascx");
		}

		protected override Result InitialLoad()
		{
			Result res = Result.Success;
			res += base.InitialLoad();
			return res;
		}

		public override Result PerformSearch()
		{
			// Select list tab for results
			this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane","List"));
			// The List tab is selected before the base search runs, whatever that search's
			// outcome.
			return base.PerformSearch();
		}
		#endregion 
	}
}

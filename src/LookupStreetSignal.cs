using Welririx.Utility;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.UI.Web.Controls;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
    /// <summary>
    /// Has user interface features and a client/server design that lets it run in
	/// an HTML browser.  Implements a form for searching Asset Lookup records and 
	/// user commands for managing the search results. The design allows the user 
	/// to add or remove saved queries, which are used to make database queries for 
	/// records. It provides the user with both an font end list of queries and a 
	/// back end set of standard queries that can be used to retrieve records from 
	/// the database. Inherits AssetLookupBaseApplet.
    /// </summary>
    public class LookupStreetSignal : AssetLookupBaseApplet
    {
		/// <summary>The name of the asset, which can be used to find the details 
		/// xml file and the search page.</summary>
		public const string m_ASSET = "StreetSignal";

		/// <summary>Defines the moniker of the business object.</summary>
		protected override string AssetMoniker
		{
			// The returned moniker names the business object type the base applet loads; it must
			// match that class's full name.
			get	{ return "Welririx.AssetManagement.Street.StreetSignal";	}
		}


		/// <summary>SetDefaultValues() must be called after a new LookupStreetSignal 
		/// is created by the ASP.Net runtime.  If the static DefaultCustomValues in 
		/// GenericApplet is not null, the server calls this to set values 
		/// for all the properties needed to run the applet.  The application can 
		/// set them by assigning new array values to GenericApplet.DefaultCustomValues
		/// <see cref="Welririx.UI.Web.Controls.AppletView.DefaultCustomValues"/>.</summary>
		/// <returns>An indicator if the error occurred or not.</returns>
		protected override Result SetDefaultValues()
		{
			// Passes the asset name so the base can find the details xml file and search page
			// named after it.
			return base.SetDefaultValues(m_ASSET);
		}

		/// <summary>Get the results ready to be displayed.  This method is a implementation 
		/// of the Init View method.<see cref="IView.InitView()"/></summary>
		/// <returns>Any results of the search that were performed during the method or 
		/// any calls to the method that are imbedded in it.</returns>
		public override Result InitView()
		{
			// The control path is built from PagePath, so the lookup markup must sit in the Signal
			// folder under that path.
			return base.InitView( PagePath + @"/Signal/StreetSignalLookup.ascx");
		}

		/// <summary>Perfrom the first search of the records.  Called right after the 
		/// new applet is created from the Applet Factory.</summary>
		/// <returns>Any results of the search that were performed during the method or 
		/// any calls to the method that are imbedded in it.</returns>
		protected override Result InitialLoad()
		{
			Result lResult = Result.Success;

			// Results are accumulated with += so a failure in the base load is kept in the
			// returned result.
			lResult += base.InitialLoad();

			return lResult;
		}

		/// <summary>
		/// Performs the search using the current selection value and the parameter list.
		/// </summary>
		/// <returns>Indicator if method was successful.</returns>
		public override Result PerformSearch()
		{
			// Queued before the search runs so that, once results are back, the client shows the
			// List tab of the search tab pane; the id must match the rendered client id of that
			// pane.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}

	}
}

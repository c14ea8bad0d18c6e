using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Utility;
using Welririx.Search;


namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// This is the class that does the work behind the PolePopup.ascx file.
	/// It lists the poles of a street signal, optionally filtered by pole number.
	/// </summary>
	public class PolePopupApplet : SearchApplet
	{

		#region Session Variable Names

		/// <summary>Family for AssetManagement.Street and Sinalling</summary>
		private const string m_STREET_ProductFamily		= "AssetManagement.Street";

		/// <summary>State value names</summary>
		private const string m_SVPoleNumber				= "PoleNumber"; 
		/// <summary>
		/// Key under which the signal key is kept between requests; cleared along with the pole
		/// number in CleanUpStateSettings.
		/// </summary>
		private const string m_SVStreetSignalKey		= "StreetSignalKey";

		/// <summary>The search page used in this applet.</summary>
		private const string			m_POLENUMBER_SEARCHPage				= "PolePopup.ascx";
		
		/// <summary>
		/// Defines the url of the popup.
		/// </summary>
		protected override string PageUrl
		{
			get { return PagePath + @"/Signal/PolePopup.ascx"; } 
		}
		
		/// <summary>
		/// Cleans up all the state settings in this applet.
		/// </summary>
		protected override void CleanUpStateSettings()
		{
			base.CleanUpStateSettings();
			ClearStateValue(m_SVPoleNumber);
			ClearStateValue(m_SVStreetSignalKey);
		}

		#endregion // Session Variable Names



		#region Page State

		/// <summary>
		/// Initial Load of the Page
		/// </summary>
		/// <returns></returns>
		protected override Result InitialLoad()
		{
			Result					lrResult	= Result.Success;

			// Copies a saved pole number back into the search box so the filter shown matches the
			// one searched.
			if (GetStateValue(m_SVPoleNumber) != null)
			{
				EditBox ebPoleNumber = FindControl("SearchEdit_ebPoleNumber") as EditBox;
				if (ebPoleNumber != null)
				{
					ebPoleNumber.Text = Converter.CastToString(GetStateValue(m_SVPoleNumber));
				}
			}

			//perform initial load from the base
			lrResult += base.InitialLoad();

			// The first search runs only if the base load succeeded, so a failed load shows no
			// stale results.
			if (lrResult.IsSuccess)
			{
				//Perform initial search
				lrResult += PerformInitialSearch();
			}

			return lrResult;
		} // InitialLoad() //

		#endregion // Page State


		#region Initialization
			
		/// <summary>
		/// Initialize a view of the pole popup
		/// </summary>
		/// <param name="p_sPoleNumber">Pole number that you want to display in the popup.</param>
		/// <param name="p_iStreetSignalKey">Key of the existing signal you want to add Poles to. Not required.</param>
		public Result InitView(string p_sPoleNumber, int p_iStreetSignalKey)
		{
			Result					lrResult	= Result.Success;

			// The pole number is saved only when it differs from the string null default;
			// otherwise no pole filter is applied later.
			if(!(p_sPoleNumber.Equals(NullDefault.StringDefault)))
			{
				SaveStateValue(m_SVPoleNumber, p_sPoleNumber);
			}

			// Only keys above the int null default are saved, so a missing key adds no signal
			// filter.
			if (p_iStreetSignalKey > NullDefault.IntDefault)
			{
				SaveStateValue(m_SVStreetSignalKey, p_iStreetSignalKey);
			}
				
			string sTemp = "";
			Welririx.Core.ServerApplication.Strings.LoadLocalString(ref sTemp, this, "SignalPolePopupTitle");
			DefaultTitle = sTemp;
			// The title must be set before the base InitView so the popup opens with the localized
			// title.
			lrResult += base.InitView(true, false, PageUrl);

			return lrResult;
		} // InitView() //

		/// <summary>
		/// First search performed
		/// </summary>
		/// <returns></returns>
		public Result PerformInitialSearch()
		{
			Result					lrResult	= Result.Success;
			DBOperativeCollection	lDBOps		= new DBOperativeCollection();
			object					loValue		= GetStateValue(m_SVPoleNumber);
			// Each filter is added only when its state value was saved in InitView, so either,
			// both or none may apply.
			if (loValue != null)
			{
				lDBOps.Add(new IDOperativeByCommonID(m_STREET_ProductFamily, "StreetSignalPole.PoleNumber", ComparisonOperator.EQUALS, Converter.CastToString(loValue)));
			}

			loValue = GetStateValue(m_SVStreetSignalKey);
			if (loValue != null)
			{
				lDBOps.Add(new IDOperativeByCommonID(m_STREET_ProductFamily, "StreetSignalPole.Signal.AssetKey", ComparisonOperator.EQUALS, Converter.CastToInt(loValue)));
			}

			//Search
			if (lDBOps.Count > 0)
			{
				lrResult += base.PerformSearch(lDBOps, true);
			}
			else
			{
				lrResult += base.PerformSearch();
			}
			return lrResult;
		} // PerformInitialSearch()
		#endregion // Initialization

		#region Search

		

		/// <summary>
		/// Performs the search using the current selection value and the parameter list.
		/// </summary>
		/// <returns>Indicator if method was successful.</returns>
		public override Result PerformSearch()
		{
			Result					lrResult	= Result.Success;
			
			// Later searches keep only the signal filter; the pole number filter applies to the
			// initial search alone.
			object loValue  = GetStateValue(m_SVStreetSignalKey);
			// With no saved signal key nothing is searched and Success is returned.
			if (loValue != null)
			{
				//Where Operatives
				DBOperativeCollection lDBOps = new DBOperativeCollection();
				lDBOps.Add(new IDOperativeByCommonID(m_STREET_ProductFamily, "StreetSignalPole.Signal.AssetKey", ComparisonOperator.EQUALS, Converter.CastToInt(loValue)));

				lrResult += base.PerformSearchAddingWhereOps(lDBOps);
			}
			return lrResult;
		} // PerformSearch()
		#endregion // Search
	} // end of class PolePopupApplet
} // end of namespace 

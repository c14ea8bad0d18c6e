/*
 * Light bracket search popup. InitView stores an optional bracket number and street light key in
 * state, then opens the popup page. InitialLoad copies the stored bracket number into the search
 * box, runs the base load and then PerformInitialSearch. PerformInitialSearch filters by whichever
 * stored values exist, or falls back to the overridden PerformSearch. That override filters by
 * street light key only. CleanUpStateSettings clears both state values.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

using Welririx.Search;

namespace Welririx.Search.Street
{
	public class BracketPopupApplet : SearchApplet
	{
		#region private constant and variable definitions
		private const string m_STREET_ProductFamily				= "AssetManagement.Street";
		
		private const string m_SVBracketNumber					= "BracketNumber";
		private const string m_SVStreetLightKey					= "StreetLightKey";

		private const string m_BRACKETNUMBER_SEARCHPage			= "BracketPopup.ascx";

		/// <summary>
		/// The page InitView opens.
		/// </summary>
		protected override string PageUrl { get { return PagePath + "/Light/BracketPopup.ascx"; }}
		#endregion

		protected override void CleanUpStateSettings()
		{
			base.CleanUpStateSettings();
			// Clears both values so one popup's filters do not carry into the next.
			ClearStateValue( m_SVBracketNumber );
			ClearStateValue( m_SVStreetLightKey );
		}//protected override void CleanUpStateSettings()

		protected override Result InitialLoad() 
		{
			Result result = Result.Success;
			
			// Populate the bracketnumber edit box with query condition input from lookup page
			if (GetStateValue(m_SVBracketNumber) != null)
			{
				// Only set when InitView stored a bracket number.
				EditBox ebBracketNumberQuery = FindControl("SearchEdit_ebBracketNumber") as EditBox;
				if ( ebBracketNumberQuery != null )
				{
					ebBracketNumberQuery.Text = Converter.CastToString( GetStateValue( m_SVBracketNumber ) );
				}
			}

			result += base.InitialLoad();

			//perform initial search
			if (result.IsSuccess)
			{
				result += PerformInitialSearch();
			}//if (result.IsSuccess)

			return result;
		}//protected override Result InitialLoad()

		#region Public Rules
		public Result InitView(string p_sBracketNumber, int p_iStreetLightKey)
		{
			Result result = Result.Success;

			// Requires a non-null p_sBracketNumber. A value equal to the null default is not
			// stored, so no bracket filter applies.
			if (!p_sBracketNumber.Equals(NullDefault.StringDefault))
			{
				SaveStateValue(m_SVBracketNumber, p_sBracketNumber);
			}

			// Only keys above the integer null default are stored.
			if (p_iStreetLightKey > NullDefault.IntDefault)
			{
				SaveStateValue(m_SVStreetLightKey, p_iStreetLightKey);
			}
			
			DefaultTitle = "Light Bracket Popup";

			result += InitView(true, false, PageUrl);

			return result;
		}//public Result InitView(string p_sBracketNumber, int p_iStreetLightKey)

		public Result PerformInitialSearch()
		{
			Result result = Result.Success;
		
			DBOperativeCollection collOps = new DBOperativeCollection();

			object bracketNumber = GetStateValue( m_SVBracketNumber );
			if (bracketNumber != null)
			{
				// Both filters use Like with the raw value. No wildcards are added here.
				collOps.Add(new IDOperativeByCommonID(m_STREET_ProductFamily, "LightBracket.BracketNumber", ComparisonOperator.Like,
															Converter.CastToString( bracketNumber )));
			}

			object streetLightKey = GetStateValue( m_SVStreetLightKey );
			if (streetLightKey != null)
			{
				collOps.Add(new IDOperativeByCommonID(m_STREET_ProductFamily, "LightBracket.StreetLight.AssetKey", 
					                                         ComparisonOperator.Like, Converter.CastToInt(streetLightKey)));
			}

			// With a key only, one operative is used. With neither value, the overridden
			// PerformSearch runs, finds no key and returns Success without searching.
			if (collOps.Count > 0)
			{
				result += PerformSearch( collOps, true );
			}
			else
			{
				result += PerformSearch();
			}

			return result;
		}//public Result PerformInitialSearch()
		#endregion

		#region Protected Rules
		/// <summary>
		/// Rule to perform a default search. (overrides the search applet function)
		/// </summary>
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			
			object streetLightKey = GetStateValue( m_SVStreetLightKey );
			if (streetLightKey != null)
			{
				DBOperativeCollection collOps = new DBOperativeCollection();
				collOps.Add(new IDOperativeByCommonID(m_STREET_ProductFamily, "LightBracket.StreetLight.AssetKey", 
					ComparisonOperator.Like,Converter.CastToInt(streetLightKey)));

				// Without a stored key, no search runs and Success is returned.
				result += PerformSearchAddingWhereOps( collOps );
			}
            return result;
		}//public override Result PerformSearch()
		#endregion
	}//public class BracketPopupApplet : SearchApplet
}

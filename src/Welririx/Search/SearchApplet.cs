using System;
using System.Collections.Generic;
using System.Reflection;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.Search
{
	/// <summary>
	/// Base of the search popups: search fields bound to an example component ("Search"), its
	/// results in "SearchResults", and a chosen row handed back to the caller as the result grid's
	/// GridState with the grid's key name. The class searched is the one the search's conditions
	/// name ("LightBracket.StreetLight.AssetKey" of module "AssetManagement.Street"), else the one
	/// the applet's name gives: its name without "Applet", "Popup" and "Defn", in its namespace
	/// ("StreetDefnPopupApplet" searches "Street").
	/// </summary>
	public abstract class SearchApplet : ChildVisualApplet
	{
		protected virtual string SearchMoniker
		{ get { return GetType().Namespace + "." + GetType().Name.Replace("Applet", "").Replace("Popup", "").Replace("Defn", ""); } }

		/// <summary>The applet's search view.</summary>
		protected virtual string PageUrl
		{ get { return PagePath + "/" + GetType().Name.Replace("Applet", "") + ".ascx"; } }

		private string Module
		{ get { return SearchMoniker.Substring("Welririx.".Length, SearchMoniker.LastIndexOf('.') - "Welririx.".Length); } }

		private static Type TryFindType(string moniker)
		{
			try { return ComponentFactory.FindType(moniker); }
			catch (TypeLoadException) { return null; }
		}

		/// <summary>The class the conditions name, else the example's, else the applet's; the example is made of it.</summary>
		private Type SearchedType(DBOperativeCollection wheres)
		{
			object example = CompList.GetByID("Search");
			Type type = null;
			foreach (IDOperative where in wheres ?? new DBOperativeCollection())
			{
				IDOperativeByCommonID named = where as IDOperativeByCommonID;
				if (named != null && type == null)
					type = TryFindType("Welririx." + named.Module + "." + named.QualifiedCommonID.Split('.')[0]);
			}
			type = type ?? (example != null ? example.GetType() : TryFindType(SearchMoniker));
			if (type != null && (example == null || example.GetType() != type))
				CompList.Add(NewComponent(type.FullName), "Search");
			return type;
		}

		protected override Result SetDefaultValues()
		{
			SearchedType(null);
			return CompList.Add(new List<object>(), "SearchResults");
		}

		/// <summary>The title of the search view.</summary>
		public string DefaultTitle
		{
			get { return ViewTabTitle; }
			set { SetViewTabTitle(value); }
		}

		/// <summary>Without arguments the search view opens as it is.</summary>
		public override Result InitView()
		{ return InitView(true, false, PageUrl); }

		public Result InitView(bool modal, string controlUrl)
		{ return OpenUserControlView(controlUrl); }

		public Result InitView(bool modal, bool search, string controlUrl)
		{
			Result rc = OpenUserControlView(controlUrl);
			return search ? rc + PerformSearch() : rc;
		}

		public Result InitView(bool modal, bool search)
		{ return InitView(modal, search, PageUrl); }


		/// <summary>A condition for each text field of the example, in the order of its properties; an empty one matches all.</summary>
		private DBOperativeCollection FieldConditions()
		{
			DBOperativeCollection conditions = new DBOperativeCollection();
			object example = CompList.GetByID("Search");
			if (example == null) return conditions;
			foreach (PropertyInfo property in ComponentStore.StoredProperties(example.GetType()))
				if (property.PropertyType == typeof(string))
					conditions.Add(new IDOperativeByCommonID(Module, example.GetType().Name + "." + property.Name, ComparisonOperator.Like, property.GetValue(example, null) ?? ""));
			return conditions;
		}

		public virtual Result PerformSearch()
		{ return PerformSearch(FieldConditions(), false); }

		/// <summary>The search fields' conditions and the given ones.</summary>
		protected Result PerformSearchAddingWhereOps(DBOperativeCollection wheres)
		{
			DBOperativeCollection conditions = FieldConditions();
			conditions.AddRange(wheres);
			return PerformSearch(conditions, false);
		}

		/// <summary>Lists the components of the searched class that meet every condition.</summary>
		protected virtual Result PerformSearch(DBOperativeCollection wheres, bool substitute)
		{
			List<object> found = ComponentStore.Find<object>(SearchedType(wheres), null);
			found.RemoveAll(delegate(object item) { return !wheres.TrueForAll(delegate(IDOperative where) { return where.Matches(item); }); });
			return CompList.Add(found, "SearchResults");
		}

		/// <summary>Hands the chosen row back: the result grid's state and its key name.</summary>
		public Result SelectResult(params object[] keys)
		{
			GridState grid = GetControlValue(VContext.SourceID) as GridState;
			return CloseModalView(grid, grid == null ? null : grid.DataKey);
		}

		public Result Cancel()
		{ return CloseModalView(); }
	}
}

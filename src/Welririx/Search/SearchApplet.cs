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
	/// GridState with the grid's key name. The class searched is named by the applet: its name
	/// without "Applet", "Popup" and "Defn", in the applet's namespace ("StreetDefnPopupApplet"
	/// searches "Street").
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

		protected override Result SetDefaultValues()
		{
			CompList.Add(NewComponent(SearchMoniker), "Search");
			return CompList.Add(new List<object>(), "SearchResults");
		}

		public Result InitView(bool modal, string controlUrl)
		{ return OpenUserControlView(controlUrl); }

		public Result InitView(bool modal, bool search, string controlUrl)
		{
			Result rc = OpenUserControlView(controlUrl);
			return search ? rc + PerformSearch() : rc;
		}

		public Result InitView(bool modal, bool search)
		{ return InitView(modal, search, PageUrl); }

		#region State values
		public void SaveStateValue(string name, object value)
		{ VContext.Session[VContext.InstanceId + name] = value; }

		public object GetStateValue(string name)
		{ return VContext.Session[VContext.InstanceId + name]; }

		public void ClearStateValue(string name)
		{ VContext.Session.Remove(VContext.InstanceId + name); }
		#endregion

		/// <summary>A condition for each text field of the example, in the order of its properties; an empty one matches all.</summary>
		private DBOperativeCollection FieldConditions()
		{
			DBOperativeCollection conditions = new DBOperativeCollection();
			object example = CompList.GetByID("Search");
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
			List<object> found = ComponentStore.Find<object>(ComponentFactory.FindType(SearchMoniker), null);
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

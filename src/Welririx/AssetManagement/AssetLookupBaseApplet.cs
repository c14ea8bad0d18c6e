using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Data;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the asset lookups: the search fields fill an example asset, PerformSearch lists the
	/// assets that match it in "SearchResults", and a chosen row opens in the asset's info viewer.
	/// </summary>
	public abstract class AssetLookupBaseApplet : ChildVisualApplet
	{
		private string m_asset;

		/// <summary>The moniker of the asset component searched.</summary>
		protected abstract string AssetMoniker { get; }

		/// <summary>The info viewer of the asset: Street + the class name, unless that already starts with Street.</summary>
		protected virtual string InfoViewerMoniker
		{
			get
			{
				int dot = AssetMoniker.LastIndexOf('.');
				string name = AssetMoniker.Substring(dot + 1);
				return AssetMoniker.Substring(0, dot + 1) + (name.StartsWith("Street") ? name : "Street" + name) + "InfoViewerApplet";
			}
		}

		/// <summary>The keys of the assets found, in their order.</summary>
		public List<int> ResultKeys
		{
			get
			{
				List<int> keys = new List<int>();
				foreach (IAsset asset in (List<object>)CompList.GetByID("SearchResults"))
					keys.Add(asset.AssetKey);
				return keys;
			}
		}

		/// <summary>The example asset that the search fields bind to goes under the asset's name.</summary>
		protected Result SetDefaultValues(string asset)
		{
			m_asset = asset;
			CompList.Add(NewComponent(AssetMoniker), asset);
			return CompList.Add(new List<object>(), "SearchResults");
		}

		public Result InitView(string controlUrl)
		{ return OpenUserControlView(controlUrl); }

		public virtual Result PerformSearch()
		{ return PerformSearch(null, false); }

		/// <summary>Lists the assets that match the search fields and meet every condition.</summary>
		protected virtual Result PerformSearch(DBOperativeCollection wheres, bool substitute)
		{
			List<object> found = ComponentStore.FindByExample(CompList.GetByID(m_asset));
			if (wheres != null)
				found.RemoveAll(delegate(object asset) { return !wheres.TrueForAll(delegate(IDOperative where) { return where.Matches(asset); }); });
			return CompList.Add(found, "SearchResults");
		}

		/// <summary>Opens the result row in the asset's info viewer.</summary>
		public Result OpenAsset(params object[] keys)
		{
			List<int> found = ResultKeys;
			int row = Converter.CastToInt(keys[0]);
			if (row < 0 || row >= found.Count)
				return new Result(-1, ResultSeverity.Error, "No search result in row " + row);
			return CallChildApplet(InfoViewerMoniker, null, found[row]);
		}
	}
}

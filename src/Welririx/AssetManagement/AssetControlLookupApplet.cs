using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Data;

namespace Welririx.AssetManagement
{
	/// <summary>A found asset, as a row of the asset look-up ("Asset.ID").</summary>
	public class AssetRow
	{
		public string ID { get; set; }
		public IAsset Asset { get; set; }
	}

	/// <summary>
	/// Looks up the assets of one asset type by ID, whatever their kind, and hands the chosen one
	/// back to the caller as the result grid's state.
	/// </summary>
	public class AssetControlLookupApplet : Welririx.Search.SearchApplet
	{
		private DBOperativeCollection m_wheres;
		private int m_assetType;

		protected override string SearchMoniker
		{ get { return typeof(AssetRow).FullName; } }

		/// <summary>Arguments: the conditions the caller sets, the asset type, the view and its title.</summary>
		public Result InitView(DBOperativeCollection wheres, int assetType, string controlUrl, string caption)
		{
			m_wheres = wheres ?? new DBOperativeCollection();
			m_assetType = assetType;
			SetViewTabTitle(caption);
			return InitView(true, true, controlUrl);
		}

		/// <summary>The stored assets of every kind that have the asset type and meet the conditions; the search field's on the asset's ID.</summary>
		protected override Result PerformSearch(DBOperativeCollection wheres, bool substitute)
		{
			List<object> rows = new List<object>();
			foreach (Type type in Asset.Kinds)
					foreach (IAsset asset in ComponentStore.Find<IAsset>(type, null))
						if (asset.AssetType.AssetType == m_assetType
							&& wheres.TrueForAll(delegate(IDOperative where) { return where.Matches(asset); })
							&& m_wheres.TrueForAll(delegate(IDOperative where) { return where.Matches(asset); }))
						{
							AssetRow row = new AssetRow();
							row.ID = asset.ID;
							row.Asset = asset;
							rows.Add(row);
						}
			return CompList.Add(rows, "SearchResults");
		}
	}
}

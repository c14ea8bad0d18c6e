using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>A safety message about an asset, shown with its associated assets.</summary>
	public class SafetyMessage : BusinessComponent
	{
		[Key] public int SafetyMessageKey { get; set; }
		public int AssetKey { get; set; }
		public string Message { get; set; }
	}

	/// <summary>
	/// Base of the info viewers: one asset on a page with tabs that its Rule_swp methods fill, saved
	/// by DefaultUpdateRule, with next and previous through the search that opened it.
	/// </summary>
	public abstract class AssetInfoViewerApplet : AssetManagementApplet
	{
		private string m_assetId;
		/// <summary>The key of the asset shown.</summary>
		protected int m_AssetKey;

		protected abstract string m_APP_CREATESERVINSP { get; }
		/// <summary>The component and condition inspections that some viewers name; no job opens them.</summary>
		protected virtual string m_APP_CREATECOMPINSP { get { return null; } }
		protected virtual string m_APP_CREATECONDINSP { get { return null; } }
		protected abstract string m_APP_CREATEASSET { get; }
		protected abstract string m_PAGE_INFOVIEWER { get; }

		/// <summary>The session key is per instance, so popups from separate viewers keep their sources apart.</summary>
		protected string SessionPopupSource
		{ get { return VContext.InstanceId + "_SOURCE"; } }

		private IAsset ShownAsset
		{ get { return CompList.GetByID(m_assetId) as IAsset; } }

		/// <summary>Records which CompList entry holds the asset the viewer shows.</summary>
		protected Result InitInfoViewer(object assetKey, string assetId)
		{
			m_assetId = assetId;
			return Result.Success;
		}

		/// <summary>Sets the asset type, then the load that the viewer may extend by the asset's ID.</summary>
		protected virtual Result InitialLoad(int assetKey, int assetType)
		{
			m_AssetType = assetType;
			m_AssetKey = assetKey;
			IAsset asset = ShownAsset;
			return InitialLoad(asset == null ? "" : asset.ID);
		}

		protected virtual Result InitialLoad(string id)
		{
			SetViewTabTitle(id);
			return Result.Success;
		}

		/// <summary>The safety messages of the shown asset, for the grid bound to "SafetyMessages".</summary>
		protected Result LoadSafetyMessageCollection()
		{
			List<KeyValuePair<string, object>> condition = new List<KeyValuePair<string, object>>();
			condition.Add(new KeyValuePair<string, object>("AssetKey", ShownAsset.AssetKey));
			return CompList.Add(ComponentStore.Find<SafetyMessage>(typeof(SafetyMessage), condition), "SafetyMessages");
		}

		/// <summary>True when another asset of the same class already has this asset's unit ID (with whatever else the class finds it by).</summary>
		protected bool IsDuplicateID(IAsset asset)
		{
			IAsset other = (IAsset)NewComponent(asset.GetType().FullName);
			((BusinessComponent)other).CopyFrom(asset, false);
			Result rc = other.LoadByID();
			return rc.IsSuccess && !rc.IsNoDataFound && other.AssetKey != asset.AssetKey;
		}

		/// <summary>Saves the shown asset.</summary>
		public virtual Result DefaultUpdateRule()
		{
			if (!ValidatePageControls()) return Result.Success;
			Result rc = ShownAsset.Save();
			if (rc.IsSuccess)
			{
				OpenMessageBox(GetLocalString("SuccessUpdated"));
				IsClean = true;
			}
			return rc;
		}

		/// <summary>Opens the kind's create-inspection applet on the shown asset.</summary>
		public Result CreateServiceInspection()
		{ return CallChildApplet(m_APP_CREATESERVINSP, null, ShownAsset.AssetKey); }

		/// <summary>Opens the create applet on a duplicate of the shown asset.</summary>
		public Result DuplicateAsset()
		{ return CallChildApplet(m_APP_CREATEASSET, null, ShownAsset.AssetKey); }

		public virtual Result InfoNextButtonClicked(object assetviewerparam, bool windowClosed)
		{ return ShowSearchResult(1); }

		public virtual Result InfoPreviousButtonClicked(object assetviewerparam, bool windowClosed)
		{ return ShowSearchResult(-1); }

		/// <summary>Loads the asset before or after the shown one in the results of the lookup that opened the viewer.</summary>
		private Result ShowSearchResult(int step)
		{
			AssetLookupBaseApplet lookup = Parent as AssetLookupBaseApplet;
			List<int> keys = lookup == null ? new List<int>() : lookup.ResultKeys;
			IAsset asset = ShownAsset;
			int at = keys.IndexOf(asset.AssetKey) + step;
			if (at < 0 || at >= keys.Count)
			{
				OpenMessageBox(GetLocalString(step > 0 ? "NoNextResult" : "NoPreviousResult"));
				return Result.Success;
			}
			m_AssetKey = asset.AssetKey = keys[at];
			Result rc = asset.LoadByKey();
			// Rows a grid was given belong to the asset shown before.
			foreach (object value in VContext.ControlValues.Values)
				if (value is GridState) ((GridState)value).Refresh(true);
			SetViewTabTitle(asset.ID);
			return rc;
		}
	}
}

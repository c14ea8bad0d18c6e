using System;
using System.Collections.Generic;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the create-asset applets: it opens the create page, fills its unit-of-measure lists
	/// and moves from the general step to the asset's own step.
	/// </summary>
	public abstract class AssetManagementApplet : ChildVisualApplet
	{
		protected int m_AssetType;

		/// <summary>The CompList id of the asset.</summary>
		protected virtual string m_ASSET
		{ get { return "Asset"; } }

		public virtual string CreatePageURL
		{ get { return null; } }

		/// <summary>The page used to duplicate an asset.</summary>
		public virtual string AddPageURL
		{ get { return null; } }

		public override Result InitView()
		{ return OpenWindow(CreatePageURL, Width, Height); }

		/// <summary>Duplicates the asset under the key: a copy without keys or unit ID, on the AddPageURL page.</summary>
		public override Result InitView(object sourceKey)
		{
			BusinessComponent asset = (BusinessComponent)CompList.GetByID(m_ASSET);
			BusinessComponent source = (BusinessComponent)NewComponent(asset.GetType().FullName);
			((IAsset)source).AssetKey = Welririx.Core.Converter.CastToInt(sourceKey);
			Result rc = source.LoadByKey();
			if (!rc.IsSuccess || rc.IsNoDataFound)
				return rc.IsSuccess ? new Result(rc.Code, ResultSeverity.Error, "No asset to duplicate under key " + sourceKey) : rc;
			rc = asset.CopyFrom(source, false);
			((IAsset)asset).ID = "";
			rc += DuplicateCollections((IAsset)asset, (IAsset)source);
			return rc.IsSuccess ? OpenWindow(AddPageURL, Width, Height) : rc;
		}

		/// <summary>Copies the collections of the source asset into the duplicate; plain assets have none.</summary>
		protected virtual Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{ return Result.Success; }

		/// <summary>Sets the asset type of the asset being created.</summary>
		protected virtual Result InitialLoad(int assetType)
		{
			m_AssetType = assetType;
			IAsset asset = CompList.GetByID(m_ASSET) as IAsset;
			if (asset != null)
			{
				asset.AssetType.AssetType = assetType;
				asset.AssetType.ComponentTypeCode = asset.GetType().Name;
			}
			return Result.Success;
		}

		/// <summary>Goes on from the general step of the create page to the asset's own step.</summary>
		public virtual Result OnNextFromCreateAsset()
		{
			if (Page != null)
				foreach (TabPane pane in Page.FindAll<TabPane>())
					pane.SetCurrent(pane.CurrentIndex + 1);
			return Result.Success;
		}

		/// <summary>Links the associated assets chosen on the create page to the new asset; the create pages choose none here.</summary>
		protected Result UpdateAssocAssets(int assetKey)
		{ return Result.Success; }
	}

	/// <summary>What the status page shows.</summary>
	public class StatusInfo
	{
		public string Message { get; set; }
		public string AssetID { get; set; }
	}

	/// <summary>Reports the outcome of a create, with a way into the asset's viewer.</summary>
	public class AssetManagementStatusApplet : ChildVisualApplet
	{
		private string m_viewerMoniker;
		private object m_viewerKey;

		/// <summary>Arguments: new window, asset key, message, asset ID, viewer moniker, viewer key.</summary>
		public Result InitView(params object[] args)
		{
			StatusInfo status = new StatusInfo();
			status.Message = args.Length > 2 ? Convert.ToString(args[2]) : "";
			status.AssetID = args.Length > 3 ? Convert.ToString(args[3]) : "";
			m_viewerMoniker = args.Length > 4 ? (string)args[4] : null;
			m_viewerKey = args.Length > 5 ? args[5] : null;
			CompList.Add(status, "Status");
			return OpenWindow(PagePath + "/AssetManagementStatus.aspx", Width, Height);
		}

		public Result OpenViewer()
		{ return CallChildApplet(m_viewerMoniker, null, m_viewerKey); }
	}
}

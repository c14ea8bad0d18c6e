using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>What the service-inspection applets share: the inspection ("ServiceInsp") and its type ("ServiceInspType").</summary>
	public abstract class ServiceInspectionApplet : ChildVisualApplet
	{
		protected ServiceInspection Inspection
		{ get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }

		protected ServiceInspectionType InspectionType
		{ get { return (ServiceInspectionType)CompList.GetByID("ServiceInspType"); } }

		/// <summary>
		/// The stored asset with the unit ID whose asset type is the number; null when none. The asset
		/// with the key is taken while it still has that unit ID (a segment is not known by it alone).
		/// </summary>
		protected static Asset FindAsset(int assetKey, string unitId, int assetType)
		{
			foreach (Type kind in Asset.Kinds)
			{
				Asset asset = (Asset)Activator.CreateInstance(kind);
				asset.AssetKey = assetKey;
				if (assetKey == 0 || asset.LoadByKey().IsNoDataFound || asset.ID != unitId)
				{
					asset = (Asset)Activator.CreateInstance(kind);
					asset.ID = unitId;
					if (asset.LoadByID().IsNoDataFound) continue;
				}
				if (asset.AssetType.AssetType == assetType) return asset;
			}
			return null;
		}

		/// <summary>Shows the instructions of the inspection's type.</summary>
		protected Result OpenInstructions(string moniker)
		{ return CallChildApplet(moniker, null, InspectionType.InspTypeKey); }

		public Result Close()
		{ return CloseModalView(); }
	}

	/// <summary>
	/// Creates a service inspection on an asset of the kind: the asset by its unit ID, one of the
	/// kind's inspection types by its name, the schedule, crew, sample units, comments and
	/// attachments; then opens the inspection in its update applet.
	/// </summary>
	public abstract class AssetCreateServiceInspApplet : ServiceInspectionApplet
	{
		protected abstract string m_PAGE_CREATESERVINSP { get; }
		protected abstract string m_PAGE_CREATESERVINSPNAME { get; }
		protected abstract string m_ASSETNAME { get; }
		protected abstract string m_ASSETTYPE { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_MON_SERVINSP { get; }
		protected abstract string m_MON_INDXHIST { get; }
		protected abstract string m_MON_SERVINSPTYPEINDX { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSPOBS { get; }
		protected abstract string m_MON_SAMPLEUNIT { get; }
		protected abstract string m_APP_INFOVIEWER { get; }
		protected abstract string m_APP_INFOBUTTON { get; }
		protected abstract string m_APP_SEVERSEARCH { get; }
		protected abstract string m_APP_OBSSEARCH { get; }
		protected abstract string m_APP_COMPTYPESEARCH { get; }

		public override Result InitView()
		{
			SetViewTabTitle(GetLocalString("CreateServiceInspection") + " (" + m_ASSETNAME + ")");
			return OpenWindow(m_PAGE_CREATESERVINSP);
		}

		protected override Result InitialLoad()
		{ return LoadUOMDropDownBox("ddbLengthUOM", "LENGTH") + LoadUOMDropDownBox("ddbWidthUOM", "LENGTH"); }

		/// <summary>Opened from an asset's viewer: the inspection is of that asset.</summary>
		public override Result InitView(object assetKey)
		{
			Asset asset = new Asset();
			asset.AssetKey = Converter.CastToInt(assetKey);
			Result rc = asset.LoadByKey();
			Inspection.AssetKey = asset.AssetKey;
			Inspection.AssetID = asset.ID;
			return rc + InitView();
		}

		/// <summary>The kind's inspection type with the name given; null, and a message on its box, when there is none.</summary>
		private ServiceInspectionType FindType()
		{
			ServiceInspectionType type = InspectionType;
			type.InspTypeKey = 0;
			type.ID = Inspection.InspTypeID;
			if (!Welririx.Data.ComponentStore.LoadWhere(type, "ID", type.ID).IsNoDataFound) return type;
			SetValidationMessage("inspTypeEditBox", GetLocalString("NoInspectionType"));
			return null;
		}

		public Result ShowInstructions()
		{ return FindType() == null ? Result.Success : OpenInstructions(m_APP_INFOBUTTON); }

		/// <summary>Stores the inspection linked to its asset, then opens it in the update applet.</summary>
		public Result SaveInspection()
		{
			if (!ValidatePageControls()) return Result.Success;
			ServiceInspectionType type = FindType();
			if (type == null) return Result.Success;
			Asset asset = FindAsset(Inspection.AssetKey, Inspection.AssetID, type.AssetType);
			if (asset == null)
			{
				SetValidationMessage("ACAsset", GetLocalString("NoAssetWithID"));
				return Result.Success;
			}
			Inspection.AssetKey = asset.AssetKey;
			Inspection.InspTypeKey = type.InspTypeKey;
			Result rc = Inspection.Add();
			if (!rc.IsSuccess) return rc;
			if (!IsNewWindow) ReturnToHomePage();
			OpenMessageBox(GetLocalString("ServiceInspectionAdded"));
			IsClean = true;
			return rc + CallChildApplet(m_APP_INFOVIEWER, null, Inspection.InspectionNumber);
		}
	}

	/// <summary>Shows the instructions of an inspection type.</summary>
	public abstract class AssetOpenInstructionApplet : ChildVisualApplet
	{
		protected abstract string m_MON_SERVINSP { get; }

		public Result InitView(int inspTypeKey)
		{
			ServiceInspectionType type = (ServiceInspectionType)NewComponent(m_MON_SERVINSP);
			type.InspTypeKey = inspTypeKey;
			CompList.Add(type, "InspType");
			SetViewTabTitle(GetLocalString("InspectionInstructions"));
			return type.LoadByKey() + OpenWindow(PagePath + "/Inspection/Instructions.aspx");
		}

		public Result Close()
		{ return CloseModalView(); }
	}

	/// <summary>
	/// Looks up the kind's service inspections by asset, type and number, opens one in the kind's
	/// update applet, and deletes the chosen one. The inspection class and the update applet are
	/// named by the applet's own name (TRLookupServiceInspApplet: TRServiceInspection, TRUpdateServiceInspApplet).
	/// </summary>
	public abstract class LookupServiceInspApplet : Welririx.Search.SearchApplet
	{
		protected abstract int m_AssetType { get; }
		protected abstract Result DeleteInspection(int InspKey);

		private string Kind
		{ get { return GetType().FullName.Substring(0, GetType().FullName.Length - "LookupServiceInspApplet".Length); } }

		protected override string SearchMoniker
		{ get { return Kind + "ServiceInspection"; } }

		public override Result InitView()
		{
			SetViewTabTitle(GetLocalString("LookupServiceInspections"));
			return InitView(true, true, PageUrl);
		}

		public Result OpenInspection(params object[] keys)
		{ return CallChildApplet(Kind + "UpdateServiceInspApplet", delegate { return PerformSearch(); }, Converter.CastToInt(keys[0])); }

		/// <summary>Deletes the inspection of the grid's deleted row and lists the rest again.</summary>
		public Result OnDeleteInspection()
		{
			GridState grid = GetControlValue(VContext.SourceID) as GridState;
			Result rc = DeleteInspection(Converter.CastToInt(grid.DeletedKeys[0]));
			return rc.IsSuccess ? rc + PerformSearch() : rc;
		}
	}

	/// <summary>
	/// Updates a service inspection: the tabs its SwapRule methods fill (information, safety,
	/// attachments, comments, usage, schedules), its index readings, and the observations recorded
	/// through the kind's observation applet.
	/// </summary>
	public abstract class AssetUpdateServiceInspApplet : ServiceInspectionApplet
	{
		protected abstract string PageUrl { get; }
		protected abstract string m_PAGE_UPDATESERVINSPNAME { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_INDXHIST { get; }
		protected abstract string m_MON_SERVINSPTYPEINDX { get; }
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_CREATEOBS { get; }
		protected abstract string m_APP_INFOBUTTON { get; }

		/// <summary>The observations recorded with the inspection.</summary>
		private OwnedComponentCollection Observations
		{
			get
			{
				OwnedComponentCollection observations = (OwnedComponentCollection)CompList.GetByID("ServiceInspObservations");
				if (observations == null)
				{
					string kind = Inspection.GetType().FullName;
					CompList.Add(observations = (OwnedComponentCollection)NewComponent(kind + "ObservationCollection"), "ServiceInspObservations");
				}
				return observations;
			}
		}

		public Result InitView(int inspectionNumber)
		{
			Result rc = Load(inspectionNumber);
			SetViewTabTitle(GetLocalString("ServiceInspection") + " " + inspectionNumber);
			return rc + OpenUserControlView(PageUrl);
		}

		/// <summary>Reads the inspection, its type, index readings and observations.</summary>
		private Result Load(int inspectionNumber)
		{
			Inspection.InspectionNumber = inspectionNumber;
			Result rc = Inspection.LoadByKey();
			InspectionType.InspTypeKey = Inspection.InspTypeKey;
			rc += InspectionType.LoadByKey();
			((OwnedComponentCollection)CompList.GetByID("IndexHistories")).OwnerKey = inspectionNumber;
			Observations.OwnerKey = inspectionNumber;
			return rc;
		}

		/// <summary>The current tab of each tab pane is filled by its rule.</summary>
		protected override Result InitialLoad()
		{
			Result rc = LoadUOMDropDownBox("ddbLengthUOM", "LENGTH") + LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			foreach (TabPane pane in Page.FindAll<TabPane>())
				if (pane.Current != null && !string.IsNullOrEmpty(pane.Current.Method))
					rc += RunRule(pane.Current.Method, pane.ID, pane.Current.ID);
			return rc;
		}

		/// <summary>Reads the inspection's resource usage again.</summary>
		protected Result RefreshResourceUsageGrid()
		{
			Inspection.ResourceUsages.Load();
			return Result.Success;
		}

		public Result ShowInstructions()
		{ return OpenInstructions(m_APP_INFOBUTTON); }

		public Result SaveInspection()
		{
			if (!ValidatePageControls()) return Result.Success;
			Result rc = Inspection.Save() + ((ComponentCollection)CompList.GetByID("IndexHistories")).Save();
			if (rc.IsSuccess) OpenMessageBox(GetLocalString("SuccessUpdated"));
			return rc;
		}

		/// <summary>Opens the kind's observation applet on the inspection; its observations are read again when it closes.</summary>
		public Result CreateObservation()
		{ return CallChildApplet(m_APP_CREATEOBS, delegate { return Observations.Load(); }, Inspection.InspectionNumber); }
	}
}

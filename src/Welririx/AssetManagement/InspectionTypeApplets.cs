using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Base of the applets that set up the inspection types of one kind of asset; each kind's
	/// subclass names its monikers. Their pages, one set for all kinds, lie under
	/// PagePath/Inspection.
	/// </summary>
	public abstract class InspectionSetupApplet : ChildVisualApplet
	{
		protected string InspectionPage(string page)
		{ return PagePath + "/Inspection/" + page; }

		/// <summary>Opens a child applet; the page shows again, read afresh, when it closes.</summary>
		protected Result Open(string moniker, params object[] args)
		{ return CallChildApplet(moniker, ChildClosed, args); }

		protected virtual Result ChildClosed(params object[] values)
		{ return Result.Success; }

		/// <summary>Stores the grid's collection and closes the page.</summary>
		protected Result SaveAndClose(string collection)
		{
			Result rc = ((ComponentCollection)CompList.GetByID(collection)).Save();
			return rc.IsSuccess ? rc + CloseModalView(true) : rc;
		}

		public Result Close()
		{ return CloseModalView(); }
	}

	/// <summary>
	/// The inspection types of one asset type: lists them, adds, opens, edits and deletes a type
	/// (with its indexes, observations and their severities, detail links and component types),
	/// and opens the applets that set up the type's parts.
	/// </summary>
	public abstract class AssetInspectionTypeApplet : InspectionSetupApplet
	{
		protected abstract int m_AssetType { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }
		protected abstract string m_MON_SERVINSPTYPENDX { get; }
		protected abstract string m_APP_SERVINSPINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEINFO { get; }
		protected abstract string m_APP_SERVINSPTYPENDXINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_SERVINSPTYPEOBSINFO { get; }
		protected abstract string m_APP_SERVINSPTYPEOBSDETAIL { get; }
		protected abstract string m_APP_SERVINSPTYPESEVINFO { get; }
		protected abstract string m_APP_SERVINSPTYPECOMPINFO { get; }

		private ServiceInspectionType CurrentType
		{ get { return (ServiceInspectionType)CompList.GetByID("ServiceInspType"); } }

		private ServiceInspectionTypeObservation CurrentObservation
		{ get { return (ServiceInspectionTypeObservation)CompList.GetByID("ServInspTypeObs"); } }

		public override Result InitView()
		{
			SetViewTabTitle(GetLocalString("InspectionTypes"));
			return Refresh() + OpenWindow(InspectionPage("InspectionTypes.aspx"));
		}

		/// <summary>Reads the asset type's inspection types, and the open type's observations, again.</summary>
		private Result Refresh()
		{
			ServiceInspectionTypeCollection types = (ServiceInspectionTypeCollection)NewComponent(m_MON_SERVINSPTYPE + "Collection");
			types.AssetType = m_AssetType;
			types.Load();
			CompList.Add(types, "InspTypes");
			OwnedComponentCollection observations = (OwnedComponentCollection)NewComponent(m_MON_SERVINSPTYPEOBS + "Collection");
			observations.OwnerKey = CurrentType.InspTypeKey;
			return CompList.Add(observations, "TypeObservations");
		}

		protected override Result ChildClosed(params object[] values)
		{
			if (CurrentType.InspTypeKey > 1) CurrentType.LoadByKey();
			if (CurrentObservation.ObservationKey > 1 && CurrentObservation.LoadByKey().IsNoDataFound) CurrentObservation.Clear();
			return Refresh();
		}

		/// <summary>Makes the type with the key the open one.</summary>
		public Result OpenType(params object[] keys)
		{
			CurrentType.InspTypeKey = Converter.CastToInt(keys[0]);
			CurrentObservation.Clear();
			return CurrentType.LoadByKey() + Refresh();
		}

		/// <summary>Makes the open type's observation with the key the open one.</summary>
		public Result OpenObservation(params object[] keys)
		{
			CurrentObservation.ObservationKey = Converter.CastToInt(keys[0]);
			return CurrentObservation.LoadByKey();
		}

		/// <summary>True when a type is open; else a message asks for one.</summary>
		private bool TypeIsOpen()
		{
			if (CurrentType.InspTypeKey > 1) return true;
			OpenMessageBox(GetLocalString("OpenInspectionTypeFirst"));
			return false;
		}

		public Result AddType()
		{ return Open(m_APP_SERVINSPINFO, m_AssetType, 0); }

		public Result EditType()
		{ return TypeIsOpen() ? Open(m_APP_SERVINSPINFO, m_AssetType, CurrentType.InspTypeKey) : Result.Success; }

		public Result TypeDetail()
		{ return TypeIsOpen() ? Open(m_APP_SERVINSPTYPEINFO, CurrentType.InspTypeKey) : Result.Success; }

		public Result Indexes()
		{ return TypeIsOpen() ? Open(m_APP_SERVINSPTYPENDXINFO, CurrentType.InspTypeKey) : Result.Success; }

		public Result DetailPages()
		{ return TypeIsOpen() ? Open(m_APP_SERVINSPTYPEDETAIL, CurrentType.InspTypeKey) : Result.Success; }

		public Result Observations()
		{ return TypeIsOpen() ? Open(m_APP_SERVINSPTYPEOBSINFO, CurrentType.InspTypeKey) : Result.Success; }

		public Result Components()
		{ return TypeIsOpen() ? Open(m_APP_SERVINSPTYPECOMPINFO, CurrentType.InspTypeKey) : Result.Success; }

		public Result ObservationDetail()
		{ return CurrentObservation.ObservationKey > 1 ? Open(m_APP_SERVINSPTYPEOBSDETAIL, CurrentObservation.ObservationKey) : Result.Success; }

		public Result Severities()
		{ return CurrentObservation.ObservationKey > 1 ? Open(m_APP_SERVINSPTYPESEVINFO, CurrentObservation.ObservationKey) : Result.Success; }

		/// <summary>Deletes every component of the owner's collection (by its moniker); an observation takes its severities with it.</summary>
		private Result DeleteAll(string collectionMoniker, int owner)
		{
			Result rc = Result.Success;
			OwnedComponentCollection items = (OwnedComponentCollection)NewComponent(collectionMoniker);
			items.OwnerKey = owner;
			foreach (BusinessComponent item in items) rc += item.Delete();
			return rc;
		}

		/// <summary>Deletes the open type and all its parts.</summary>
		public Result DeleteType()
		{
			if (!TypeIsOpen()) return Result.Success;
			ServiceInspectionType type = CurrentType;
			Result rc = type.BeginTransaction();
			rc += DeleteAll(m_MON_SERVINSPTYPENDX + "Collection", type.InspTypeKey);
			rc += DeleteAll(m_MON_SERVINSPTYPEOBS + "Collection", type.InspTypeKey);
			rc += DeleteAll(m_MON_SERVINSPTYPE + "DetailCollection", type.InspTypeKey);
			foreach (BusinessComponent comp in type.Comps) rc += comp.Delete();
			rc += type.Delete();
			rc += rc.IsSuccess ? type.CommitTransaction() : type.RollBackTransaction();
			type.Clear();
			CurrentObservation.Clear();
			return rc + Refresh();
		}
	}

	/// <summary>Adds or updates an inspection type's name and description; a name another type of the asset type has is refused.</summary>
	public abstract class AssetServiceInspTypeInfoApplet : InspectionSetupApplet
	{
		/// <summary>Where the type's access group would hang; this site has no sign-in, so no access groups.</summary>
		protected abstract int m_InspTypeParentAccessGroupKey { get; }
		protected abstract string m_InspTypeAccessGroupPath { get; }
		protected abstract string m_MON_SERVINSPTYPE { get; }

		private ServiceInspectionType Type
		{ get { return (ServiceInspectionType)CompList.GetByID("InspType"); } }

		/// <summary>The asset type, and the key of the type to update (none to add one).</summary>
		public Result InitView(int assetType, int inspTypeKey)
		{
			Result rc = Result.Success;
			Type.AssetType = assetType;
			if (inspTypeKey > 1)
			{
				Type.InspTypeKey = inspTypeKey;
				rc = Type.LoadByKey();
			}
			SetViewTabTitle(GetLocalString("InspectionType"));
			return rc + OpenWindow(InspectionPage("TypeInfo.aspx"));
		}

		public Result SaveType()
		{
			if (!ValidatePageControls()) return Result.Success;
			ServiceInspectionType other = (ServiceInspectionType)NewComponent(m_MON_SERVINSPTYPE);
			other.ID = Type.ID;
			other.AssetType = Type.AssetType;
			if (!other.LoadByID().IsNoDataFound && other.InspTypeKey != Type.InspTypeKey)
			{
				SetValidationMessage("EBTypeID", GetLocalString("InspectionTypeExists"));
				return Result.Success;
			}
			Result rc = Type.Save();
			return rc.IsSuccess ? rc + CloseModalView(Type.InspTypeKey) : rc;
		}
	}

	/// <summary>The detail of how an inspection type is done: its instructions, frequency and hours.</summary>
	public abstract class AssetServInspTypeDetailApplet : InspectionSetupApplet
	{
		public Result InitView(int inspTypeKey)
		{
			ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("InspType");
			type.InspTypeKey = inspTypeKey;
			SetViewTabTitle(GetLocalString("InspectionTypeDetail"));
			return type.LoadByKey() + OpenWindow(InspectionPage("TypeDetail.aspx"));
		}

		public Result SaveType()
		{
			Result rc = ((ServiceInspectionType)CompList.GetByID("InspType")).Save();
			return rc.IsSuccess ? rc + CloseModalView(true) : rc;
		}
	}

	/// <summary>The indexes of an inspection type, edited in a grid.</summary>
	public abstract class AssetServiceInspIndexInfoApplet : InspectionSetupApplet
	{
		protected abstract int m_AssetType { get; }
		protected abstract string m_MON_SERVINSPNDX { get; }

		public Result InitView(int inspTypeKey)
		{
			((OwnedComponentCollection)CompList.GetByID("InspIndexes")).OwnerKey = inspTypeKey;
			SetViewTabTitle(GetLocalString("InspectionIndexes"));
			return OpenWindow(InspectionPage("TypeIndexes.aspx"));
		}

		public Result SaveIndexes()
		{ return SaveAndClose("InspIndexes"); }
	}

	/// <summary>The detail pages linked to an inspection type: links are added through the create applet and removed in the grid.</summary>
	public abstract class AssetServiceTypeDetailPageApplet : InspectionSetupApplet
	{
		protected abstract string m_APP_CREATESERVDETAIL { get; }

		private OwnedComponentCollection Links
		{ get { return (OwnedComponentCollection)CompList.GetByID("DetailLinks"); } }

		public Result InitView(int inspTypeKey)
		{
			Links.OwnerKey = inspTypeKey;
			SetViewTabTitle(GetLocalString("InspectionDetailPages"));
			return OpenWindow(InspectionPage("TypeDetailPages.aspx"));
		}

		public Result AddDetailPage()
		{ return Open(m_APP_CREATESERVDETAIL, Links.OwnerKey); }

		protected override Result ChildClosed(params object[] values)
		{ return Links.Load(); }

		public Result SaveLinks()
		{ return SaveAndClose("DetailLinks"); }
	}

	/// <summary>Links a detail page, chosen or made through the detail page popup, to an inspection type.</summary>
	public abstract class AssetCreateServiceTypeDetailApplet : InspectionSetupApplet
	{
		protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }

		private int m_inspTypeKey;

		private ServiceInspectionDetail Detail
		{ get { return (ServiceInspectionDetail)CompList.GetByID("ServiceInspDetail"); } }

		public Result InitView(int inspTypeKey)
		{
			m_inspTypeKey = inspTypeKey;
			CompList.Add(m_MON_SERVINSPTYPEDETAIL, "TypeDetail");
			SetViewTabTitle(GetLocalString("LinkDetailPage"));
			return OpenWindow(InspectionPage("CreateTypeDetail.aspx"));
		}

		public Result ChooseDetailPage()
		{ return CallChildApplet(m_APP_SERVDETAILPOP, DetailPageChosen); }

		public Result DetailPageChosen(params object[] values)
		{
			if (values.Length > 0 && values[0] is string) Detail.ID = (string)values[0];
			return Result.Success;
		}

		/// <summary>Links the detail page with the ID; one that does not exist is refused.</summary>
		public Result SaveLink()
		{
			if (Detail.LoadByID().IsNoDataFound)
			{
				SetValidationMessage("EBDetailID", GetLocalString("NoDetailPage"));
				return Result.Success;
			}
			ServiceInspectionTypeDetail link = (ServiceInspectionTypeDetail)CompList.GetByID("TypeDetail");
			link.InspTypeKey = m_inspTypeKey;
			link.DetailKey = Detail.DetailKey;
			link.DetailID = Detail.ID;
			Result rc = link.Add();
			return rc.IsSuccess ? rc + CloseModalView(link.TypeDetailKey) : rc;
		}
	}

	/// <summary>Makes a new detail page, or finds an existing one, and hands its ID back.</summary>
	public abstract class AssetServiceDetailPopApplet : InspectionSetupApplet
	{
		protected abstract string m_MON_SERVINSPDETAIL { get; }
		protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
		protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

		public override Result InitView()
		{
			SetViewTabTitle(GetLocalString("DetailPage"));
			return OpenWindow(InspectionPage("DetailPop.aspx"));
		}

		public Result FindDetailPage()
		{ return CallChildApplet(m_APP_SERVINSPDETAILPAGESEL, DetailPageFound); }

		public Result DetailPageFound(params object[] values)
		{
			GridState found = values.Length > 0 ? values[0] as GridState : null;
			return found == null || found.SelectedRows.Count == 0 ? Result.Success : CloseModalView(Converter.ToText(found.SelectedRows[0].Cells["ID"].Value));
		}

		/// <summary>Keeps the new detail page; an ID another detail page has is refused.</summary>
		public Result SaveDetailPage()
		{
			ServiceInspectionDetail detail = (ServiceInspectionDetail)CompList.GetByID("ServiceInspDetail");
			if (!ValidatePageControls()) return Result.Success;
			ServiceInspectionDetail other = (ServiceInspectionDetail)NewComponent(m_MON_SERVINSPDETAIL);
			other.ID = detail.ID;
			if (!other.LoadByID().IsNoDataFound)
			{
				SetValidationMessage("EBDetailID", GetLocalString("DetailPageExists"));
				return Result.Success;
			}
			Result rc = detail.Add();
			return rc.IsSuccess ? rc + CloseModalView(detail.ID) : rc;
		}
	}

	/// <summary>Searches the detail pages of a kind.</summary>
	public abstract class AssetServiceDetailPageSelectApplet : Welririx.Search.SearchApplet
	{
		protected abstract string m_MONIKER { get; }
		/// <summary>The class name of the detail pages.</summary>
		protected abstract string m_BIND { get; }

		protected override string SearchMoniker
		{ get { return m_MONIKER; } }

		protected override string PageUrl
		{ get { return PagePath + "/Inspection/DetailPageSelect.ascx"; } }

		public override Result InitView()
		{ return InitView(true, true, PageUrl); }
	}

	/// <summary>The observations of an inspection type, edited in a grid; a row's detail page is found through the detail popup.</summary>
	public abstract class AssetServiceInspTypeObsInfoApplet : InspectionSetupApplet
	{
		protected const string m_CL_SERVINSPTYPEOBS = "InspTypeObservations";
		protected const string m_CL_OBSERVATION = "Observation";
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_APP_SERVDETAILPOP { get; }

		public Result InitView(int inspTypeKey)
		{
			((OwnedComponentCollection)CompList.GetByID(m_CL_SERVINSPTYPEOBS)).OwnerKey = inspTypeKey;
			SetViewTabTitle(GetLocalString("InspectionObservations"));
			return OpenWindow(InspectionPage("TypeObservations.aspx"));
		}

		/// <summary>Finds a detail page; its ID goes into the new observation's row.</summary>
		public Result FindDetailPage()
		{ return CallChildApplet(m_APP_SERVDETAILPOP, DetailPageFound); }

		public Result DetailPageFound(params object[] values)
		{
			GridState grid = GetControlValueContaining("gdObservations") as GridState;
			if (grid != null && values.Length > 0 && values[0] is string)
				grid.SetCellValue(GridState.EditorRecord, grid.Columns["gcDetailID"], values[0]);
			return Result.Success;
		}

		public Result SaveObservations()
		{ return SaveAndClose(m_CL_SERVINSPTYPEOBS); }
	}

	/// <summary>One observation of an inspection type: its description, action and detail page.</summary>
	public abstract class AssetServiceInspTypeObsDetailApplet : InspectionSetupApplet
	{
		public Result InitView(int observationKey)
		{
			ServiceInspectionTypeObservation observation = (ServiceInspectionTypeObservation)CompList.GetByID("InspTypeObs");
			observation.ObservationKey = observationKey;
			SetViewTabTitle(GetLocalString("InspectionObservation"));
			return observation.LoadByKey() + OpenWindow(InspectionPage("TypeObservationDetail.aspx"));
		}

		public Result SaveObservation()
		{
			if (!ValidatePageControls()) return Result.Success;
			Result rc = ((ServiceInspectionTypeObservation)CompList.GetByID("InspTypeObs")).Save();
			return rc.IsSuccess ? rc + CloseModalView(true) : rc;
		}
	}

	/// <summary>Finds a detail page for an observation and hands its ID back.</summary>
	public abstract class AssetServiceObsDetailPopApplet : InspectionSetupApplet
	{
		protected abstract string m_MON_SERVINSPOBS { get; }
		protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
		protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

		public override Result InitView()
		{ return CallChildApplet(m_APP_SERVINSPDETAILPAGESEL, DetailPageFound); }

		public Result DetailPageFound(params object[] values)
		{
			GridState found = values.Length > 0 ? values[0] as GridState : null;
			return CloseModalView(found == null || found.SelectedRows.Count == 0 ? null : Converter.ToText(found.SelectedRows[0].Cells["ID"].Value));
		}
	}

	/// <summary>The severities of an observation, edited in a grid.</summary>
	public abstract class AssetServiceInspTypeObsSevInfoApplet : InspectionSetupApplet
	{
		protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }

		public Result InitView(int observationKey)
		{
			((OwnedComponentCollection)CompList.GetByID("ObsSeverity")).OwnerKey = observationKey;
			SetViewTabTitle(GetLocalString("ObservationSeverities"));
			return OpenWindow(InspectionPage("TypeObSeverities.aspx"));
		}

		public Result SaveSeverities()
		{ return SaveAndClose("ObsSeverity"); }
	}

	/// <summary>The component types an inspection type looks at, edited in a grid.</summary>
	public abstract class AssetServiceInspCompInfoApplet : InspectionSetupApplet
	{
		protected abstract string m_MON_SERVTYPES { get; }

		public Result InitView(int inspTypeKey)
		{
			ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("InspType");
			type.InspTypeKey = inspTypeKey;
			SetViewTabTitle(GetLocalString("InspectionComponents"));
			return type.LoadByKey() + OpenWindow(InspectionPage("TypeComponents.aspx"));
		}

		public Result SaveComponents()
		{
			Result rc = ((ServiceInspectionType)CompList.GetByID("InspType")).Save();
			return rc.IsSuccess ? rc + CloseModalView(true) : rc;
		}
	}
}

using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Records an observation on a service inspection: one of the inspection type's observations,
	/// one of that observation's severities and a component type, each chosen through the kind's
	/// search applets; an observation the type does not have is refused.
	/// </summary>
	public abstract class AssetCreateServiceInspObsApplet : ChildVisualApplet
	{
		protected abstract string m_APP_SEVERSEARCH { get; }
		protected abstract string m_APP_OBSSEARCH { get; }
		protected abstract string m_APP_COMPTYPESEARCH { get; }
		protected abstract string m_MON_SERVINSPTYPEOBS { get; }
		protected abstract string m_MON_SERVINSPTYPESEV { get; }
		protected abstract string m_MON_SERVINSP { get; }
		protected abstract string m_MON_SAMPLEUNIT { get; }

		private ServiceInspection Inspection
		{ get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }

		private ServiceInspectionObservation Observation
		{ get { return (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation"); } }

		public Result InitView(int inspectionNumber)
		{
			ServiceInspection inspection = (ServiceInspection)NewComponent(m_MON_SERVINSP);
			inspection.InspectionNumber = inspectionNumber;
			CompList.Add(inspection, "ServiceInsp");
			Observation.InspectionNumber = inspectionNumber;
			SetViewTabTitle(GetLocalString("RecordObservation"));
			return inspection.LoadByKey() + OpenWindow(PagePath + "/Inspection/CreateObservation.aspx");
		}

		/// <summary>The value of the chosen row's cell bound to the path.</summary>
		private static string Chosen(object[] values, string bind)
		{
			GridState grid = values.Length > 0 ? values[0] as GridState : null;
			return grid == null || grid.SelectedRows.Count == 0 ? null : Converter.ToText(grid.SelectedRows[0].Cells[bind].Value);
		}

		public Result FindObservation()
		{
			return CallChildApplet(m_APP_OBSSEARCH, delegate(object[] values)
			{
				string id = Chosen(values, "ID");
				if (id != null) Observation.ObservationID = id;
				return Result.Success;
			}, Inspection.InspTypeKey);
		}

		public Result FindSeverity()
		{
			return CallChildApplet(m_APP_SEVERSEARCH, delegate(object[] values)
			{
				string id = Chosen(values, "ID");
				if (id != null) Observation.SeverityID = id;
				return Result.Success;
			}, Inspection.InspTypeKey, Observation.ObservationID ?? "");
		}

		public Result FindComponentType()
		{
			return CallChildApplet(m_APP_COMPTYPESEARCH, delegate(object[] values)
			{
				string code = Chosen(values, "ComponentTypeCode");
				if (code != null) Observation.ComponentTypeCode = code;
				return Result.Success;
			}, Inspection.InspTypeKey);
		}

		/// <summary>The type's observation with the ID; null, and a message, when the type has none.</summary>
		private ServiceInspectionTypeObservation TypeObservation()
		{
			ServiceInspectionTypeObservation observation = (ServiceInspectionTypeObservation)NewComponent(m_MON_SERVINSPTYPEOBS);
			if (!ComponentStore.LoadWhere(observation, "InspTypeKey", Inspection.InspTypeKey, "ID", Observation.ObservationID).IsNoDataFound)
				return observation;
			SetValidationMessage("EBObservation", GetLocalString("NoSuchObservation"));
			return null;
		}

		/// <summary>Stores the observation on the inspection; a severity the observation does not have is refused.</summary>
		public Result SaveObservation()
		{
			if (!ValidatePageControls()) return Result.Success;
			ServiceInspectionTypeObservation observation = TypeObservation();
			if (observation == null) return Result.Success;
			if (!string.IsNullOrEmpty(Observation.SeverityID) && ComponentStore.LoadWhere(NewComponent(m_MON_SERVINSPTYPESEV),
				"ObservationKey", observation.ObservationKey, "ID", Observation.SeverityID).IsNoDataFound)
			{
				SetValidationMessage("EBSeverity", GetLocalString("NoSuchSeverity"));
				return Result.Success;
			}
			Result rc = Observation.Add();
			return rc.IsSuccess ? rc + CloseModalView(true) : rc;
		}

		public Result Close()
		{ return CloseModalView(); }
	}

	/// <summary>Base of the searches an observation is recorded with: the parent's key (the inspection type) narrows them.</summary>
	public abstract class InspectionSearchApplet : Welririx.Search.SearchApplet
	{
		protected int m_ParentKey;
		protected abstract string m_MONIKER { get; }
		/// <summary>The class name of what is searched.</summary>
		protected abstract string m_BIND { get; }

		protected override string SearchMoniker
		{ get { return m_MONIKER; } }

		protected Result OpenSearch(string page)
		{ return InitView(true, true, PagePath + "/Inspection/" + page); }
	}

	/// <summary>Searches the observations of an inspection type.</summary>
	public abstract class AssetObsSearchApplet : InspectionSearchApplet
	{
		public Result InitView(int inspTypeKey)
		{
			m_ParentKey = inspTypeKey;
			return OpenSearch("ObservationSearch.ascx");
		}
	}

	/// <summary>Searches the severities of an inspection type's observations, of one observation when its code is given.</summary>
	public abstract class AssetObsSeveritySearchApplet : InspectionSearchApplet
	{
		protected string m_ObsCode;

		public Result InitView(int inspTypeKey, string observationCode)
		{
			m_ParentKey = inspTypeKey;
			m_ObsCode = observationCode;
			return OpenSearch("SeveritySearch.ascx");
		}
	}

	/// <summary>Searches the component types an inspection type looks at.</summary>
	public abstract class AssetCompTypeSearchApplet : InspectionSearchApplet
	{
		protected abstract string m_MON_ASSETLINK { get; }
		protected abstract string m_MON_INSPTYPECOMP { get; }
		/// <summary>The path of a link component's type code.</summary>
		protected abstract string m_COMPTYPE { get; }

		protected override string SearchMoniker
		{ get { return m_MON_INSPTYPECOMP; } }

		public Result InitView(int inspTypeKey)
		{
			m_ParentKey = inspTypeKey;
			return OpenSearch("ComponentTypeSearch.ascx");
		}

		public override Result PerformSearch()
		{
			Welririx.Core.Data.DBOperativeCollection wheres = new Welririx.Core.Data.DBOperativeCollection();
			string name = m_MON_INSPTYPECOMP.Substring(m_MON_INSPTYPECOMP.LastIndexOf('.') + 1);
			wheres.Add(new Welririx.Core.Data.IDOperativeByCommonID("AssetManagement.Street", name + ".InspTypeKey", m_ParentKey));
			return PerformSearchAddingWhereOps(wheres);
		}
	}
}

using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data;

namespace Welririx.AssetManagement
{
	public interface IServiceInspection : IComponent
	{
		int InspectionNumber { get; set; }
	}

	/// <summary>
	/// A service inspection of an asset, of one of its kind's inspection types: its schedule and
	/// crew, safety notes, comments and attachments, and the sample units, index readings,
	/// observations, resource usage and schedules recorded with it. Each kind's is a one-line
	/// subclass (TRServiceInspection, ...).
	/// </summary>
	public class ServiceInspection : BusinessComponent, IServiceInspection
	{
		[Key] public int InspectionNumber { get; set; }
		public int AssetKey { get; set; }
		public string AssetID { get; set; }
		public int InspTypeKey { get; set; }
		public string InspTypeID { get; set; }
		public string Description { get; set; }
		public double AssetLength { get; set; }
		public string LengthUOM { get; set; }
		public double AssetWidth { get; set; }
		public string WidthUOM { get; set; }
		public DateTime ScheduledDate { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime CompletedDate { get; set; }
		public DateTime ExpireDate { get; set; }
		public string CompletedBy { get; set; }
		public string Crew { get; set; }
		public string CrewLeader { get; set; }
		public string PlanKey { get; set; }
		public string ServiceRequest { get; set; }
		public string SafetyNotes { get; set; }
		public string Comments { get; set; }
		public string Attachments { get; set; }

		private System.Collections.Hashtable m_collections = new System.Collections.Hashtable();

		/// <summary>The components of the kind's class with the suffix that belong to the inspection.</summary>
		private ComponentCollection Collection(string moniker)
		{
			ComponentCollection collection = (ComponentCollection)m_collections[moniker];
			if (collection == null)
				m_collections[moniker] = collection = new ComponentCollection(moniker, "InspectionNumber", delegate { return InspectionNumber; });
			return collection;
		}

		private string Kind
		{ get { return GetType().FullName.Substring(0, GetType().FullName.Length - "ServiceInspection".Length); } }

		public ComponentCollection SampleUnits { get { return Collection(Kind + "InspectionSampleUnit"); } }
		public ComponentCollection ResourceUsages { get { return Collection(Kind + "InspectionResourceUsage"); } }
		public ComponentCollection Schedules { get { return Collection(Kind + "InspectionSchedule"); } }

		public override Result LoadByKey()
		{
			foreach (ComponentCollection collection in m_collections.Values) collection.Reset();
			return base.LoadByKey();
		}

		public override Result Save()
		{
			Result rc = base.Save();
			foreach (ComponentCollection collection in m_collections.Values)
				if (rc.IsSuccess) rc += collection.Save();
			return rc;
		}

		/// <summary>Deletes the inspection with what was recorded with it.</summary>
		public override Result Delete()
		{
			Result rc = Result.Success;
			foreach (string part in new[] { "IndexHistory", "ServiceInspectionObservation" })
			{
				ComponentCollection items = new ComponentCollection(Kind + part, "InspectionNumber", delegate { return InspectionNumber; });
				foreach (BusinessComponent item in items) rc += item.Delete();
			}
			foreach (ComponentCollection collection in new[] { SampleUnits, ResourceUsages, Schedules })
				foreach (BusinessComponent item in collection) rc += item.Delete();
			return rc + base.Delete();
		}
	}

	/// <summary>A sample unit of an inspection: a part of the asset measured on its own.</summary>
	public class InspectionSampleUnit : BusinessComponent
	{
		[Key] public int SampleKey { get; set; }
		public int InspectionNumber { get; set; }
		public string UnitNumber { get; set; }
		public string Description { get; set; }
		public double Length { get; set; }
		public double Width { get; set; }
		public double Area { get; set; }
	}

	/// <summary>A reading of an index of the inspection's type, recorded with an inspection.</summary>
	public class IndexHistory : BusinessComponent
	{
		[Key] public int HistoryKey { get; set; }
		public int InspectionNumber { get; set; }
		public string IndexID { get; set; }
		public double Value { get; set; }
		public DateTime RecordedDate { get; set; }
	}

	/// <summary>The index readings of an inspection (OwnerKey).</summary>
	public abstract class IndexHistoryCollection : OwnedComponentCollection
	{ protected IndexHistoryCollection() : base("InspectionNumber") {} }

	/// <summary>An observation recorded with an inspection: one of its type's, a severity, and the component type it was seen on.</summary>
	public class ServiceInspectionObservation : BusinessComponent
	{
		[Key] public int InspObservationKey { get; set; }
		public int InspectionNumber { get; set; }
		public string ObservationID { get; set; }
		public string SeverityID { get; set; }
		public string ComponentTypeCode { get; set; }
		public string Comments { get; set; }
	}

	/// <summary>The observations recorded with an inspection (OwnerKey).</summary>
	public abstract class ServiceInspectionObservationCollection : OwnedComponentCollection
	{ protected ServiceInspectionObservationCollection() : base("InspectionNumber") {} }

	/// <summary>A resource (crew member, equipment, material) used by an inspection.</summary>
	public class InspectionResourceUsage : BusinessComponent
	{
		[Key] public int UsageKey { get; set; }
		public int InspectionNumber { get; set; }
		public string Resource { get; set; }
		public double Hours { get; set; }
		public double Cost { get; set; }
	}

	/// <summary>A resource scheduled for an inspection.</summary>
	public class InspectionSchedule : BusinessComponent
	{
		[Key] public int ScheduleKey { get; set; }
		public int InspectionNumber { get; set; }
		public string Resource { get; set; }
		public DateTime ScheduledDate { get; set; }
		public double Hours { get; set; }
	}
}

using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// An inspection type of one asset type: its name (ID), description and the detail of how it is
	/// done; its component types belong to it. Each kind's inspection family is a one-line subclass
	/// of each class here (TRServiceInspectionType, ...), so each kind keeps its own tables.
	/// </summary>
	public class ServiceInspectionType : BusinessComponent
	{
		[Key] public int InspTypeKey { get; set; }
		public int AssetType { get; set; }
		public string ID { get; set; }
		public string Description { get; set; }
		public string Instructions { get; set; }
		public string Frequency { get; set; }
		public double EstimatedHours { get; set; }

		/// <summary>The component types an inspection of this type looks at.</summary>
		public ComponentCollection Comps
		{
			get
			{
				if (m_comps == null)
					m_comps = new ComponentCollection(GetType().FullName + "Comp", "InspTypeKey", delegate { return InspTypeKey; });
				return m_comps;
			}
		}
		private ComponentCollection m_comps;

		/// <summary>A type is known by its name within its asset type.</summary>
		public override Result LoadByID()
		{ return ComponentStore.LoadWhere(this, "ID", ID, "AssetType", AssetType); }

		public override Result LoadByKey()
		{
			Comps.Reset();
			return base.LoadByKey();
		}

		public override Result Save()
		{
			Result rc = base.Save();
			return rc.IsSuccess ? rc + Comps.Save() : rc;
		}
	}

	/// <summary>The inspection types of one asset type.</summary>
	public class ServiceInspectionTypeCollection : ComponentFilterCollection
	{
		public int AssetType { get; set; }
	}

	/// <summary>A detail page: a named page of details that inspections of a type record.</summary>
	public class ServiceInspectionDetail : BusinessComponent
	{
		[Key] public int DetailKey { get; set; }
		public string ID { get; set; }
		public string Description { get; set; }
	}

	/// <summary>A detail page linked to an inspection type, in its order.</summary>
	public class ServiceInspectionTypeDetail : BusinessComponent
	{
		[Key] public int TypeDetailKey { get; set; }
		public int InspTypeKey { get; set; }
		public int DetailKey { get; set; }
		public string DetailID { get; set; }
		public int Sequence { get; set; }
	}

	/// <summary>An index an inspection of the type measures (a rating, a reading), with its range.</summary>
	public class ServiceInspectionTypeIndex : BusinessComponent
	{
		[Key] public int IndexKey { get; set; }
		public int InspTypeKey { get; set; }
		public string ID { get; set; }
		public string Description { get; set; }
		public double Minimum { get; set; }
		public double Maximum { get; set; }
	}

	/// <summary>An observation an inspection of the type can record.</summary>
	public class ServiceInspectionTypeObservation : BusinessComponent
	{
		[Key] public int ObservationKey { get; set; }
		public int InspTypeKey { get; set; }
		public string ID { get; set; }
		public string Description { get; set; }
		public string Action { get; set; }
		public string DetailID { get; set; }

		/// <summary>The type the observation belongs to, as the searches name it ("InspectionType.InspectionType" is its key).</summary>
		[NotStored] public InspectionTypeKey InspectionType
		{ get { return new InspectionTypeKey(InspTypeKey); } }

		/// <summary>The observation's code, as the searches name it.</summary>
		[NotStored] public string ObservationCode
		{ get { return ID; } }

		/// <summary>Deletes the observation with its severities (the kind's ServiceInspectionTypeObSeverity).</summary>
		public override Result Delete()
		{
			Result rc = Result.Success;
			OwnedComponentCollection severities = (OwnedComponentCollection)ComponentFactory.NewComponent(GetType().FullName.Replace("Observation", "ObSeverityCollection"), null);
			severities.OwnerKey = ObservationKey;
			foreach (BusinessComponent severity in severities) rc += severity.Delete();
			return rc + base.Delete();
		}
	}

	/// <summary>An inspection type by its key.</summary>
	public class InspectionTypeKey
	{
		public InspectionTypeKey(int key) { InspectionType = key; }
		public int InspectionType { get; private set; }
	}

	/// <summary>A severity of an observation, ranked.</summary>
	public class ServiceInspectionTypeObSeverity : BusinessComponent
	{
		[Key] public int SeverityKey { get; set; }
		public int ObservationKey { get; set; }
		public string ID { get; set; }
		public string Description { get; set; }
		public int Rank { get; set; }

		/// <summary>The observation the severity belongs to: the kind's observation with the key.</summary>
		[NotStored] public ServiceInspectionTypeObservation ObservationDefinitionKey
		{
			get
			{
				string name = GetType().FullName;
				ServiceInspectionTypeObservation observation = (ServiceInspectionTypeObservation)ComponentFactory.NewComponent(name.Substring(0, name.Length - "ObSeverity".Length) + "Observation", null);
				observation.ObservationKey = ObservationKey;
				observation.LoadByKey();
				return observation;
			}
		}
	}

	/// <summary>A component type an inspection of the type looks at.</summary>
	public class ServiceInspectionTypeComp : BusinessComponent
	{
		[Key] public int TypeCompKey { get; set; }
		public int InspTypeKey { get; set; }
		public string ComponentTypeCode { get; set; }
		public string Description { get; set; }
	}

	/// <summary>The detail pages linked to an inspection type (OwnerKey).</summary>
	public abstract class ServiceInspectionTypeDetailCollection : OwnedComponentCollection
	{ protected ServiceInspectionTypeDetailCollection() : base("InspTypeKey") {} }

	/// <summary>The indexes of an inspection type (OwnerKey).</summary>
	public abstract class ServiceInspectionTypeIndexCollection : OwnedComponentCollection
	{ protected ServiceInspectionTypeIndexCollection() : base("InspTypeKey") {} }

	/// <summary>The observations of an inspection type (OwnerKey).</summary>
	public abstract class ServiceInspectionTypeObservationCollection : OwnedComponentCollection
	{ protected ServiceInspectionTypeObservationCollection() : base("InspTypeKey") {} }

	/// <summary>The severities of an observation (OwnerKey).</summary>
	public abstract class ServiceInspectionTypeObSeverityCollection : OwnedComponentCollection
	{ protected ServiceInspectionTypeObSeverityCollection() : base("ObservationKey") {} }
}

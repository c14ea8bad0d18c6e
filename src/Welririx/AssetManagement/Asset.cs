using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>A coded value: an asset's area, sub-area, district or location, or an entry of a code list (Data/ClassName.txt).</summary>
	public class AssetCode : BusinessComponent
	{
		[Key] public int AssetCodeKey { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }

		/// <summary>A code is known by its code.</summary>
		public override Result LoadByID()
		{ return Welririx.Data.ComponentStore.LoadWhere(this, "Code", Code); }

		/// <summary>A code referred to is the listed one with its code, whatever key it held.</summary>
		public override Result ResolveReference()
		{
			if (string.IsNullOrEmpty(Code)) return Result.Success;
			AssetCodeKey = 0;
			return LoadByID();
		}
	}

	/// <summary>The asset type of an asset, by its type number.</summary>
	public class AssetTypeInfo : BusinessComponent
	{
		[Key] public int AssetTypeKey { get; set; }
		public int AssetType { get; set; }
		public string ComponentTypeCode { get; set; }
	}

	/// <summary>The asset types the code names by name.</summary>
	public enum AssetTypeValue
	{
		/// <summary>The number this site gives street sidewalks (the other kinds' numbers stand in their applets).</summary>
		STREET_SIDEWALK = 69
	}

	/// <summary>An asset by its key, with the collections of its parts.</summary>
	public interface IAssetBase : IComponent
	{
		int AssetKey { get; set; }
		ComponentCollection LandscapeVegitations { get; }
		ComponentCollection LandscapeIrrigationComponents { get; }
		ComponentCollection LandscapeChemicalApplications { get; }
		ComponentCollection BRLinkComponents { get; }
		ComponentCollection SEGLinkComponents { get; }
		ComponentCollection SegmentLegends { get; }
		ComponentCollection SegmentLaneMarkings { get; }
		ComponentCollection SidewalkElements { get; }
		ComponentCollection LightBrackets { get; }
		ComponentCollection LightLuminairs { get; }
		ComponentCollection StreetSignalPoles { get; }
	}

	public interface IBaseAsset : IAssetBase
	{
		/// <summary>The asset itself, as the holder of its parts.</summary>
		IAssetBase Asset { get; }
	}

	public interface IAsset : IBaseAsset
	{
		string ID { get; set; }
		string Description { get; set; }
		Address Address { get; }
		AssetTypeInfo AssetType { get; }
		AssetCode Area { get; }
		AssetCode SubArea { get; }
		AssetCode District { get; }
		AssetCode Location { get; }
		string MapNumber { get; set; }
		Parcel Parcel { get; }
		double XCoordinate { get; set; }
		double YCoordinate { get; set; }
		double ZCoordinate { get; set; }
		Result AddAsset();
		Result LoadAssetByIDandType();
	}

	/// <summary>
	/// What every asset holds: its key, unit ID, description, address and location. Each kind is
	/// stored in its own table and takes its key from one sequence, so a plain Asset loads the
	/// common part of whichever asset has the key.
	/// </summary>
	public class Asset : BusinessComponent, IAsset
	{
		private readonly Address m_address = new Address();
		private readonly AssetTypeInfo m_assetType = new AssetTypeInfo();
		private readonly AssetCode m_area = new AssetCode(), m_subArea = new AssetCode(), m_district = new AssetCode(), m_location = new AssetCode();
		private readonly Parcel m_parcel = new Parcel();

		[Key(Sequence = "Asset")] public int AssetKey { get; set; }
		public string ID { get; set; }
		public string Description { get; set; }
		public Address Address { get { return m_address; } }
		public AssetTypeInfo AssetType { get { return m_assetType; } }
		public AssetCode Area { get { return m_area; } }
		public AssetCode SubArea { get { return m_subArea; } }
		public AssetCode District { get { return m_district; } }
		public AssetCode Location { get { return m_location; } }
		public string MapNumber { get; set; }
		[Reference] public Parcel Parcel { get { return m_parcel; } }
		public double XCoordinate { get; set; }
		public double YCoordinate { get; set; }
		public double ZCoordinate { get; set; }
		/// <summary>References to the asset's documents, one a line.</summary>
		public string Attachments { get; set; }
		public string Comments { get; set; }
		public DateTime InstalledDate { get; set; }
		public DateTime ExpireDate { get; set; }
		public string ExpiredBy { get; set; }
		public string ServiceStatus { get; set; }
		public string Ownership { get; set; }
		public string AsBuilt { get; set; }
		public string UnitType { get; set; }
		public string Manufacturer { get; set; }
		public string SpecialInstructions { get; set; }

		#region Collections
		private readonly System.Collections.Specialized.OrderedDictionary m_collections = new System.Collections.Specialized.OrderedDictionary();

		/// <summary>The components of the class that belong to this asset: their owner property (AssetKey by default) holds its key.</summary>
		protected ComponentCollection Collection(string moniker, string owner = "AssetKey")
		{
			ComponentCollection collection = (ComponentCollection)m_collections[moniker];
			if (collection == null)
				m_collections[moniker] = collection = new ComponentCollection(moniker, owner, delegate { return AssetKey; });
			return collection;
		}

		IAssetBase IBaseAsset.Asset { get { return this; } }

		public ComponentCollection LandscapeVegitations
		{ get { return Collection("Welririx.AssetManagement.Street.LandscapeVegitation"); } }

		public ComponentCollection LandscapeIrrigationComponents
		{ get { return Collection("Welririx.AssetManagement.Street.LandscapeIrrigationComponent"); } }

		public ComponentCollection LandscapeChemicalApplications
		{ get { return Collection("Welririx.AssetManagement.Street.LandscapeChemicalApplication"); } }

		public ComponentCollection BRLinkComponents
		{ get { return Collection("Welririx.AssetManagement.Street.BRLinkComponent"); } }

		public ComponentCollection SEGLinkComponents
		{ get { return Collection("Welririx.AssetManagement.Street.SEGLinkComponent"); } }

		public ComponentCollection SegmentLegends
		{ get { return Collection("Welririx.AssetManagement.Street.SegmentLegend", "StreetSegment"); } }

		public ComponentCollection SegmentLaneMarkings
		{ get { return Collection("Welririx.AssetManagement.Street.SegmentLaneMarking", "StreetSegment"); } }

		public ComponentCollection SidewalkElements
		{ get { return Collection("Welririx.AssetManagement.Street.SidewalkElement", "Sidewalk"); } }

		public ComponentCollection LightBrackets
		{ get { return Collection("Welririx.AssetManagement.Street.LightBracket", "StreetLight"); } }

		public ComponentCollection LightLuminairs
		{ get { return Collection("Welririx.AssetManagement.Street.LightLuminair", "StreetLight"); } }

		public ComponentCollection StreetSignalPoles
		{ get { return Collection("Welririx.AssetManagement.Street.StreetSignalPole", "Signal"); } }

		/// <summary>Saves the asset, then its collections under its key, in the order they were first used (brackets before the luminaires on them).</summary>
		public override Result Save()
		{
			Result rc = base.Save();
			foreach (ComponentCollection collection in m_collections.Values)
				if (rc.IsSuccess) rc += collection.Save();
			return rc;
		}

		/// <summary>The kinds of asset: the classes that derive from Asset.</summary>
		public static System.Collections.Generic.List<Type> Kinds
		{
			get
			{
				System.Collections.Generic.List<Type> kinds = new System.Collections.Generic.List<Type>();
				foreach (Type type in typeof(Asset).Assembly.GetTypes())
					if (type.IsSubclassOf(typeof(Asset)) && !type.IsAbstract) kinds.Add(type);
				return kinds;
			}
		}

		public override Result LoadByKey()
		{
			foreach (ComponentCollection collection in m_collections.Values) collection.Reset();
			if (GetType() != typeof(Asset)) return base.LoadByKey();
			foreach (Type kind in Kinds)
			{
				Asset asset = (Asset)Activator.CreateInstance(kind);
				asset.AssetKey = AssetKey;
				if (!asset.LoadByKey().IsNoDataFound)
					return CopyFrom(asset, true);
			}
			return Result.NoDataFound;
		}
		#endregion

		/// <summary>An asset referred to by its unit ID is the stored one with that ID; one given by its key only stays.</summary>
		public override Result ResolveReference()
		{
			if (string.IsNullOrEmpty(ID)) return Result.Success;
			Asset found = (Asset)Activator.CreateInstance(GetType());
			found.CopyFrom(this, false);
			Result rc = found.LoadByID();
			AssetKey = rc.IsNoDataFound ? 0 : found.AssetKey;
			return rc;
		}

		/// <summary>Loads the asset with this ID; one of another asset type than the one set here is not found.</summary>
		public Result LoadAssetByIDandType()
		{
			int assetType = AssetType.AssetType;
			Result rc = LoadByID();
			return rc.IsSuccess && !rc.IsNoDataFound && AssetType.AssetType != assetType ? Result.NoDataFound : rc;
		}

		/// <summary>Stores a new asset; the store gives it its key.</summary>
		public virtual Result AddAsset()
		{
			AssetKey = 0;
			return Save();
		}
	}

	/// <summary>An asset measured by its length, width, height and diameter, each with its unit of measure.</summary>
	public abstract class MeasuredAsset : Asset
	{
		public double Length { get; set; }
		public string LengthUOM { get; set; }
		public double Width { get; set; }
		public string WidthUOM { get; set; }
		public double Height { get; set; }
		public string HeightUOM { get; set; }
		public double Diameter { get; set; }
		public string DiameterUOM { get; set; }
	}

	/// <summary>A type of component that an asset of one kind is made of (deck, pier, curb, ...).</summary>
	public abstract class AssetComponentType : BusinessComponent
	{
		[Key] public int ComponentTypeKey { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
	}

	/// <summary>A component of an asset: the asset's key and the component's type.</summary>
	public abstract class AssetLinkComponent<TComponentType> : BusinessComponent where TComponentType : AssetComponentType, new()
	{
		private readonly TComponentType m_componentType = new TComponentType();
		private IAssetBase m_asset;

		[Key] public int LinkComponentKey { get; set; }
		public int AssetKey { get; set; }
		public TComponentType ComponentType { get { return m_componentType; } }

		/// <summary>The asset the component belongs to; setting it sets the asset's key.</summary>
		[NotStored] public IAssetBase Asset
		{
			get { return m_asset; }
			set
			{
				m_asset = value;
				AssetKey = value == null ? 0 : value.AssetKey;
			}
		}

		public Result DeleteLinkComponent()
		{ return Delete(); }
	}
}

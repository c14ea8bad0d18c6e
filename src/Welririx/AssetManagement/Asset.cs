using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement
{
	/// <summary>A coded value of an asset's location: its area, sub-area, district or location.</summary>
	public class AssetCode : BusinessComponent
	{
		[Key] public int AssetCodeKey { get; set; }
		public string Code { get; set; }
	}

	/// <summary>The asset type of an asset, by its type number.</summary>
	public class AssetTypeInfo : BusinessComponent
	{
		[Key] public int AssetTypeKey { get; set; }
		public int AssetType { get; set; }
	}

	public interface IAsset : IBusinessComponent
	{
		int AssetKey { get; set; }
		string ID { get; set; }
		string Description { get; set; }
		Address Address { get; }
		AssetTypeInfo AssetType { get; }
		ComponentCollection LandscapeVegitations { get; }
		ComponentCollection LandscapeIrrigationComponents { get; }
		ComponentCollection LandscapeChemicalApplications { get; }
		Result AddAsset();
	}

	/// <summary>What every asset holds: its key, unit ID, description, address and location.</summary>
	public abstract class Asset : BusinessComponent, IAsset
	{
		private readonly Address m_address = new Address();
		private readonly AssetTypeInfo m_assetType = new AssetTypeInfo();
		private readonly AssetCode m_area = new AssetCode(), m_subArea = new AssetCode(), m_district = new AssetCode(), m_location = new AssetCode();
		private readonly Parcel m_parcel = new Parcel();

		[Key] public int AssetKey { get; set; }
		public string ID { get; set; }
		public string Description { get; set; }
		public Address Address { get { return m_address; } }
		public AssetTypeInfo AssetType { get { return m_assetType; } }
		public AssetCode Area { get { return m_area; } }
		public AssetCode SubArea { get { return m_subArea; } }
		public AssetCode District { get { return m_district; } }
		public AssetCode Location { get { return m_location; } }
		public string MapNumber { get; set; }
		public Parcel Parcel { get { return m_parcel; } }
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
		private readonly System.Collections.Hashtable m_collections = new System.Collections.Hashtable();

		/// <summary>The components of the class that belong to this asset by its key.</summary>
		protected ComponentCollection Collection(string moniker)
		{
			ComponentCollection collection = (ComponentCollection)m_collections[moniker];
			if (collection == null)
				m_collections[moniker] = collection = new ComponentCollection(moniker, "AssetKey", delegate { return AssetKey; });
			return collection;
		}

		public ComponentCollection LandscapeVegitations
		{ get { return Collection("Welririx.AssetManagement.Street.LandscapeVegitation"); } }

		public ComponentCollection LandscapeIrrigationComponents
		{ get { return Collection("Welririx.AssetManagement.Street.LandscapeIrrigationComponent"); } }

		public ComponentCollection LandscapeChemicalApplications
		{ get { return Collection("Welririx.AssetManagement.Street.LandscapeChemicalApplication"); } }

		/// <summary>Saves the asset, then its collections under its key.</summary>
		public override Result Save()
		{
			Result rc = base.Save();
			foreach (ComponentCollection collection in m_collections.Values)
				if (rc.IsSuccess) rc += collection.Save();
			return rc;
		}

		public override Result LoadByKey()
		{
			foreach (ComponentCollection collection in m_collections.Values) collection.Reset();
			return base.LoadByKey();
		}
		#endregion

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
}

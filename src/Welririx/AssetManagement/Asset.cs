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

		/// <summary>Stores a new asset; the store gives it its key.</summary>
		public virtual Result AddAsset()
		{
			AssetKey = 0;
			return Save();
		}
	}
}

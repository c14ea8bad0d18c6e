using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
	/// <summary>The codes with which saving an equipment asset's position fails.</summary>
	public enum AssetResultCode : long
	{
		NoPositionFound = 4610003,
		PositionExceedsMax = 4610004,
		PositionIsOccupied = 4610005,
		PositionNotValid = 4610006
	}

	public interface IAssetLocation : IComponent
	{
		int AssetLocationKey { get; set; }
		Address Address { get; }
		AssetTypeInfo AssetType { get; }
		string Area { get; }
		string SubArea { get; }
		string District { get; }
		string Location { get; }
		string MapNumber { get; }
		Parcel Parcel { get; }
		double XCoordinate { get; }
		double YCoordinate { get; }
		double ZCoordinate { get; }
		int Position { get; }
		void SetClean();
	}

	/// <summary>
	/// The location information of an address for one asset type: its area codes, map, parcel,
	/// coordinates and the number of positions there. The site's list is Data/AssetLocation.txt.
	/// </summary>
	public class AssetLocation : BusinessComponent, IAssetLocation
	{
		private readonly Address m_address = new Address();
		private readonly AssetTypeInfo m_assetType = new AssetTypeInfo();
		private readonly Parcel m_parcel = new Parcel();

		[Key] public int AssetLocationKey { get; set; }
		public string StreetNumber { get; set; }
		public string StreetName { get; set; }
		public int AssetTypeNumber { get; set; }
		public string Area { get; set; }
		public string SubArea { get; set; }
		public string District { get; set; }
		public string Location { get; set; }
		public string MapNumber { get; set; }
		public string ParcelID { get; set; }
		public double XCoordinate { get; set; }
		public double YCoordinate { get; set; }
		public double ZCoordinate { get; set; }
		public int Position { get; set; }
		/// <summary>The address and asset type to load the location of.</summary>
		[NotStored] public Address Address { get { return m_address; } }
		[NotStored] public AssetTypeInfo AssetType { get { return m_assetType; } }
		/// <summary>The parcel of the location, kept as parcels are.</summary>
		[NotStored] public Parcel Parcel { get { return m_parcel; } }

		/// <summary>Loads the location of the address (by its street number and name, read by its key when it holds none) for the asset type.</summary>
		public override Result Load()
		{
			Address address = new Address();
			address.CopyFrom(Address, true);
			Result rc = string.IsNullOrEmpty(address.StreetName) ? address.LoadByKey() : Result.Success;
			int assetType = AssetType.AssetType;
			AssetLocationKey = 0;
			if (rc.IsSuccess && !rc.IsNoDataFound)
				rc = ComponentStore.LoadWhere(this, "StreetNumber", address.StreetNumber ?? "", "StreetName", address.StreetName ?? "", "AssetTypeNumber", assetType);
			return !rc.IsSuccess || rc.IsNoDataFound ? Result.NoDataFound : rc + LoadParcel();
		}

		public override Result LoadByKey()
		{
			Result rc = base.LoadByKey();
			return !rc.IsSuccess || rc.IsNoDataFound ? rc : rc + LoadParcel();
		}

		/// <summary>The parcel with the location's parcel ID, kept as a parcel if it is not yet.</summary>
		private Result LoadParcel()
		{
			Parcel.Clear();
			if (string.IsNullOrEmpty(ParcelID)) return Result.Success;
			Parcel.ParcelID = ParcelID;
			return Parcel.Load().IsNoDataFound ? Parcel.Add() : Result.Success;
		}
	}

	public interface IEquipmentAsset : IAsset
	{
		int Position { get; set; }
		ContactIdentity ContractorContact { get; }
		Result IsPositionRequired(IAddress address, ref bool required);
	}

	/// <summary>
	/// An asset installed at a position of an address (a light, a signal): its contractor, its
	/// life and usage, and its installation and removal. Saving checks its position against the
	/// address's location information.
	/// </summary>
	public abstract class EquipmentAsset : Asset, IEquipmentAsset
	{
		private readonly ContactIdentity m_contractor = new ContactIdentity();

		public int Position { get; set; }
		[Reference] public ContactIdentity ContractorContact { get { return m_contractor; } }
		public DateTime Manufactured { get; set; }
		public DateTime Purchased { get; set; }
		public double ExpectedLife { get; set; }
		public string ExpLifeUOM { get; set; }
		public double TotalUsage { get; set; }
		public string TotalUsgUOM { get; set; }
		public double MTBF { get; set; }
		public string MtbfUOM { get; set; }
		public DateTime RemovalDate { get; set; }

		/// <summary>The location information of the address for this asset's type; null when there is none.</summary>
		private AssetLocation LocationOf(IAddress address)
		{
			AssetLocation location = new AssetLocation();
			location.Address.CopyFrom(address, true);
			location.AssetType.AssetType = AssetType.AssetType;
			return location.Load().IsNoDataFound ? null : location;
		}

		/// <summary>A position is required where the address has positions for this asset type.</summary>
		public Result IsPositionRequired(IAddress address, ref bool required)
		{
			AssetLocation location = LocationOf(address);
			required = location != null && location.Position > 0;
			return Result.Success;
		}

		/// <summary>Refuses a position the address does not have, or one another asset of the kind holds there.</summary>
		public override Result Save()
		{
			if (Position != 0)
			{
				AssetLocation location = Address.AddressKey > 1 || !string.IsNullOrEmpty(Address.StreetName) ? LocationOf(Address) : null;
				if (Position < 0)
					return new Result(this, (long)AssetResultCode.PositionNotValid, ResultSeverity.Error, "The position is not valid.");
				if (location == null || location.Position == 0)
					return new Result(this, (long)AssetResultCode.NoPositionFound, ResultSeverity.Error, "The address has no positions.");
				if (Position > location.Position)
					return new Result(this, (long)AssetResultCode.PositionExceedsMax, ResultSeverity.Error, "The position exceeds the address's positions.");
				foreach (EquipmentAsset other in ComponentStore.Find<EquipmentAsset>(GetType(), new[] { new System.Collections.Generic.KeyValuePair<string, object>("Address", Address.AddressKey), new System.Collections.Generic.KeyValuePair<string, object>("Position", Position) }))
					if (other.AssetKey != AssetKey)
						return new Result(this, (long)AssetResultCode.PositionIsOccupied, ResultSeverity.Error, "Another asset holds the position.");
			}
			return base.Save();
		}
	}
}

using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data;
using Welririx.Property;
using Welririx.UI.Web;

namespace Welririx.AssetManagement
{
	/// <summary>What an install, remove or exchange screen holds.</summary>
	public class Installation
	{
		private readonly Address m_address = new Address();

		public string AssetId { get; set; }
		public DateTime InstalledDate { get; set; }
		public DateTime RemovalDate { get; set; }
		public string ServiceStatus { get; set; }
		public Address Address { get { return m_address; } }
		public int Position { get; set; }
		public double Reading { get; set; }
		public bool ZeroReading { get; set; }
		public DateTime ExchangeDate { get; set; }
		public string RemovableAssetId { get; set; }
		public string RemovableServiceStatus { get; set; }
		public double RemovableReading { get; set; }
		public bool RemovableZeroReading { get; set; }
		public string InstallableAssetId { get; set; }
		public string InstallableServiceStatus { get; set; }
		public double InstallableReading { get; set; }
		public bool InstallableZeroReading { get; set; }
	}

	/// <summary>
	/// The install, remove and exchange screens of street lights and signals: it opens the screen
	/// the start page names ("Light/InstallStreetLight.aspx" under ~/AssetManagement/Street), finds
	/// each asset by its unit ID and records on it what the screen holds.
	/// </summary>
	public class AssetInstallationApplet : ChildVisualApplet
	{
		private string m_moniker;

		protected override Result SetDefaultValues()
		{ return CompList.Add(new Installation(), "Installation"); }

		/// <summary>Street signals for a signal screen, street lights for the others.</summary>
		public Result InitView(string screen)
		{
			m_moniker = "Welririx.AssetManagement.Street." + (screen.Contains("Signal") ? "StreetSignal" : "StreetLight");
			SetViewTabTitle(GetLocalString(System.IO.Path.GetFileNameWithoutExtension(screen)));
			return OpenWindow(PagePath + "/Street/" + screen);
		}

		private Installation Screen
		{ get { return (Installation)CompList.GetByID("Installation"); } }

		/// <summary>The asset with the unit ID; null, and a message on the box, when no asset holds it.</summary>
		private EquipmentAsset Find(string unitId, string box)
		{
			EquipmentAsset asset = (EquipmentAsset)NewComponent(m_moniker);
			asset.ID = unitId ?? "";
			Result rc = asset.LoadByID();
			if (rc.IsSuccess && !rc.IsNoDataFound) return asset;
			SetValidationMessage(box, GetLocalString("NoAssetWithID"));
			return null;
		}

		/// <summary>Saves the asset; a refused position shows on the position box.</summary>
		private Result Record(EquipmentAsset asset)
		{
			Result rc = asset.Save();
			if (!rc.IsSuccess)
				SetValidationMessage("ebPosition", rc.Message);
			return rc;
		}

		public Result Install()
		{
			Installation screen = Screen;
			EquipmentAsset asset = ValidatePageControls() ? Find(screen.AssetId, "ebAssetId") : null;
			if (asset == null) return Result.Success;
			asset.InstalledDate = screen.InstalledDate;
			asset.ServiceStatus = screen.ServiceStatus;
			if (screen.Address.AddressKey > 1 || !string.IsNullOrEmpty(screen.Address.StreetName))
				asset.Address.CopyFrom(screen.Address, screen.Address.AddressKey > 1);
			asset.Position = screen.Position;
			asset.TotalUsage = screen.ZeroReading ? 0 : screen.Reading;
			Result rc = Record(asset);
			if (rc.IsSuccess) OpenMessageBox(GetLocalString("AssetInstalled"));
			return rc;
		}

		public Result Remove()
		{
			Installation screen = Screen;
			EquipmentAsset asset = ValidatePageControls() ? Find(screen.AssetId, "ebAssetID") : null;
			if (asset == null) return Result.Success;
			asset.RemovalDate = screen.RemovalDate;
			asset.ServiceStatus = screen.ServiceStatus;
			asset.Position = 0;
			asset.TotalUsage = screen.ZeroReading ? 0 : screen.Reading;
			Result rc = Record(asset);
			if (rc.IsSuccess) OpenMessageBox(GetLocalString("AssetRemoved"));
			return rc;
		}

		/// <summary>Removes one light and installs the other in its place, at its address and position.</summary>
		public Result Exchange()
		{
			Installation screen = Screen;
			if (!ValidatePageControls()) return Result.Success;
			EquipmentAsset removed = Find(screen.RemovableAssetId, "ebRemovableAssetId");
			EquipmentAsset installed = Find(screen.InstallableAssetId, "ebInstallableAssetId");
			if (removed == null || installed == null) return Result.Success;
			int position = removed.Position;
			removed.RemovalDate = screen.ExchangeDate;
			removed.ServiceStatus = screen.RemovableServiceStatus;
			removed.TotalUsage = screen.RemovableZeroReading ? 0 : screen.RemovableReading;
			removed.Position = 0;
			installed.InstalledDate = screen.ExchangeDate;
			installed.ServiceStatus = screen.InstallableServiceStatus;
			installed.TotalUsage = screen.InstallableZeroReading ? 0 : screen.InstallableReading;
			installed.Address.CopyFrom(removed.Address, true);
			installed.Position = position;
			Result rc = removed.BeginTransaction();
			rc += Record(removed);
			if (rc.IsSuccess) rc += Record(installed);
			rc += rc.IsSuccess ? removed.CommitTransaction() : removed.RollBackTransaction();
			if (rc.IsSuccess) OpenMessageBox(GetLocalString("AssetExchanged"));
			return rc;
		}
	}
}

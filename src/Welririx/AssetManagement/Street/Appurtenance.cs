using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	public interface IStreetAppurtenance : IAsset
	{
	}

	/// <summary>A street appurtenance (bench, bollard, rack, ...): its make, size and mounting.</summary>
	public class StreetAppurtenance : MeasuredAsset, IStreetAppurtenance
	{
		public string Color { get; set; }
		public string Material { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public int AppurtenanceCount { get; set; }
		public double AreaSize { get; set; }
		public string AreaUOM { get; set; }
		public string MountingType { get; set; }
		public string MountingMaterial { get; set; }
		public double MountingHeight { get; set; }
		public string MountingHeightUOM { get; set; }
	}
}

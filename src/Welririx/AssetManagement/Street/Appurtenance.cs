/*
 * Describes a street appurtenance as settable properties on top of MeasuredAsset. The interface
 * exposes the attached street light and the two mounting codes read-only and the mounting height
 * read-write, so color, model and count data are reachable only through the class.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public interface IStreetAppurtenance : IAsset
	{
		StreetLight StreetLight { get; }
		AssetCode MountingType { get; }
		AssetCode MountingMaterial { get; }
		double MountingHeight { get; set; }
	}

	/// <summary>A street appurtenance (bench, bollard, rack, ...): its make, size and mounting.</summary>
	public class StreetAppurtenance : MeasuredAsset, IStreetAppurtenance
	{
		/// <summary>
		/// These objects are created with the asset and have no setters, so they are never
		/// replaced; callers change the light and the codes through the returned objects instead of
		/// assigning new ones.
		/// </summary>
		private readonly StreetLight m_light = new StreetLight();
		private readonly AssetCode m_mountingType = new AssetCode(), m_mountingMaterial = new AssetCode();

		/// <summary>The light the appurtenance is attached to, by its unit ID.</summary>
		[Reference] public StreetLight StreetLight { get { return m_light; } }
		public AssetCode MountingType { get { return m_mountingType; } }
		public AssetCode MountingMaterial { get { return m_mountingMaterial; } }
		public string Color { get; set; }
		public string Material { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public int AppurtenanceCount { get; set; }
		public double AreaSize { get; set; }
		public string AreaUOM { get; set; }
		public double MountingHeight { get; set; }
		public string MountingHeightUOM { get; set; }
	}
}

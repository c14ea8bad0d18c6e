/*
 * Describes a culvert as settable properties on top of MeasuredAsset: its structure first, then a
 * block of inlet fields and a matching block of outlet fields.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	public interface ICulvert : IAsset
	{
	}

	/// <summary>A culvert under a street: its structure, and its inlet and outlet.</summary>
	public class Culvert : MeasuredAsset, ICulvert
	{
		/// <summary>
		/// A plain string, so nothing here loads or checks the street it names.
		/// </summary>
		public string StreetID { get; set; }
		public string CulvertType { get; set; }
		public string Material { get; set; }
		public string Shape { get; set; }
		public int Barrels { get; set; }
		public string Joints { get; set; }
		public bool MaintAccess { get; set; }
		public string Slope { get; set; }
		public string DebrisControl { get; set; }
		public string AnchorType { get; set; }
		/// <summary>
		/// The inlet and outlet blocks mirror each other: treatment, protection, a control flag, a
		/// width and a depth that each carry their own unit string, and a description.
		/// </summary>
		public string TreatmentInlet { get; set; }
		public string EmbProtectInlet { get; set; }
		public bool InletControl { get; set; }
		public double HWaterWidth { get; set; }
		public string HWaterWidthUOM { get; set; }
		public double HWaterDepth { get; set; }
		public string HWaterDepthUOM { get; set; }
		public string InletDesc { get; set; }
		public string TreatmentOutlet { get; set; }
		public string ProtectOutlet { get; set; }
		public bool OutletControl { get; set; }
		public double TWWidth { get; set; }
		public string TWWidthUOM { get; set; }
		public double TWDepth { get; set; }
		public string TWDepthUOM { get; set; }
		public string OutletDesc { get; set; }
	}
}

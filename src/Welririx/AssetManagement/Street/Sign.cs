using System;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public interface IStreetSign : IAsset
	{
		StreetLight StreetLight { get; }
		AssetCode MountingType { get; }
		AssetCode MountingMaterial { get; }
		double MountingHeight { get; set; }
	}

	/// <summary>A street sign: the fields of the support it stands on, its face, and its legend.</summary>
	public class StreetSign : Support, IStreetSign
	{
		private readonly StreetLight m_light = new StreetLight();
		private readonly AssetCode m_mountingType = new AssetCode(), m_mountingMaterial = new AssetCode();

		/// <summary>The light the sign is attached to, by its unit ID.</summary>
		[Reference] public StreetLight StreetLight { get { return m_light; } }
		public AssetCode MountingType { get { return m_mountingType; } }
		public AssetCode MountingMaterial { get { return m_mountingMaterial; } }
		public string ClassType { get; set; }
		public string Size { get; set; }
		public string SupportID { get; set; }
		public int NumberOfSigns { get; set; }
		public string FaceMaterial { get; set; }
		public string BlankMaterial { get; set; }
		public string FacingDirection { get; set; }
		public string IlluminationType { get; set; }
		public string BulbType { get; set; }
		public string ReflectiveCoating { get; set; }
		public string ReflectiveRating { get; set; }
		public double MountingHeight { get; set; }
		public string MountingHeightUOM { get; set; }
		public string SignText { get; set; }
		public string SignType { get; set; }
		public string TextSize { get; set; }
		public string TextColor { get; set; }
		public string BackgroundColor { get; set; }
		public string Symbol { get; set; }
		public string SymbolSize { get; set; }
		public string SymbolColor { get; set; }
		public bool IsCustom { get; set; }
		/// <summary>The signs below the main one on the same support, one a line.</summary>
		public string SecondarySigns { get; set; }
	}
}

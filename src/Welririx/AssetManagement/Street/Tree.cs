using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	public interface ITree : IAsset
	{
	}

	/// <summary>A street tree: the asset and its own measurements, each with its unit of measure.</summary>
	public class Tree : Asset, ITree
	{
		public string BotanicalName { get; set; }
		public string TreeType { get; set; }
		public string TrimActivity { get; set; }
		public double Diameter { get; set; }
		public string DiameterUOM { get; set; }
		public double Height { get; set; }
		public string HeightUOM { get; set; }
		public double GrowingSpace { get; set; }
		public string GrowingSpaceUOM { get; set; }
		public double WireHeight { get; set; }
		public string WireHeightUOM { get; set; }
	}
}

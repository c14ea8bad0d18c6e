using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	public interface ISupport : IAsset
	{
	}

	/// <summary>A support (post, pole, mast arm) that carries signs and other street assets.</summary>
	public class Support : Asset, ISupport
	{
		public string SupportType { get; set; }
		public string SupportMaterial { get; set; }
		public string BaseType { get; set; }
		public string VerticalClearance { get; set; }
		public string VerticalClearanceFrom { get; set; }
		public string HorizontalClearance { get; set; }
		public string HorizontalClearanceFrom { get; set; }
	}
}

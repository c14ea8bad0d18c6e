/*
 * Declares the sidewalk asset and its elements. A SidewalkElement reaches its sidewalk through a
 * read-only reference object created with it, reachable through ISidewalkElementBase as well as on
 * the class. The sidewalk records its street only as a string StreetID.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public interface ISidewalk : IAsset
	{
	}

	/// <summary>A sidewalk along a street: its size and its elements.</summary>
	public class Sidewalk : MeasuredAsset, ISidewalk
	{
		public string StreetID { get; set; }
		public string Material { get; set; }
		public double Thickness { get; set; }
		public string ThicknessUOM { get; set; }
		public double FillerWidth { get; set; }
		public string FillerWidthUOM { get; set; }
	}

	/// <summary>
	/// ISidewalkElement adds nothing to IComponent, so the element key and its sidewalk are reached
	/// through this separate interface.
	/// </summary>
	public interface ISidewalkElementBase
	{
		int SidewalkElementKey { get; set; }
		Sidewalk Sidewalk { get; }
	}

	public interface ISidewalkElement : IComponent
	{
	}

	/// <summary>An element of a sidewalk (ramp, driveway, panel, ...).</summary>
	public class SidewalkElement : BusinessComponent, ISidewalkElement, ISidewalkElementBase
	{
		private readonly Sidewalk m_sidewalk = new Sidewalk();

		[Key] public int SidewalkElementKey { get; set; }
		[Reference] public Sidewalk Sidewalk { get { return m_sidewalk; } }
		public string ElementType { get; set; }
		public string Material { get; set; }
		public double Length { get; set; }
		public double Width { get; set; }
	}
}

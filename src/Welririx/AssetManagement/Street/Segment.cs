/*
 * Models a street, its segments, and the lanes, painted details, intersections and component links
 * tied to a segment, as BusinessComponents that ComponentStore keeps. Each [Key] property stays 0
 * until the component is stored. Each [Reference] property is a readonly, never-null instance
 * whose key alone is stored. A segment reaches its lanes and details through collections read on
 * first use, which find items by their StreetSegment property and write the segment's key into it
 * on save. SegmentIntersectionCollection instead filters all stored segment intersections by
 * segment key, intersection key, or both.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public interface IStreet : IComponent
	{
		int StreetKey { get; set; }
		string ID { get; set; }
		string Description { get; set; }
	}

	/// <summary>A street by its ID, defined once and named by its segments and intersections.</summary>
	public class Street : BusinessComponent, IStreet
	{
		/// <summary>
		/// Load uses this key when it is nonzero and otherwise matches by the values set; Add
		/// forces it to 0 before saving, so the store treats the component as new.
		/// </summary>
		[Key] public int StreetKey { get; set; }
		public string ID { get; set; }
		public string Description { get; set; }
	}

	public interface IStreetSegment : IAsset
	{
		string ID2 { get; set; }
	}

	/// <summary>A segment of a street: the street's ID and the segment's own ID (ID2), its ends, its structure and its parts.</summary>
	public class StreetSegment : Asset, IStreetSegment
	{
		public string ID2 { get; set; }
		public string LowAddress { get; set; }
		public string HighAddress { get; set; }
		public string FromStreet { get; set; }
		public string ToStreet { get; set; }
		/// <summary>
		/// Each measurement pairs a double with a unit text; the BusinessComponent constructor
		/// starts every text at "" and the numbers start at 0.
		/// </summary>
		public double FromReference { get; set; }
		public string FromReferenceUOM { get; set; }
		public double ToReference { get; set; }
		public string ToReferenceUOM { get; set; }
		public string Classification { get; set; }
		public string SurfaceType { get; set; }
		public double SurfaceWidth { get; set; }
		public string SurfaceWidthUOM { get; set; }
		public double SurfaceDepth { get; set; }
		public string SurfaceDepthUOM { get; set; }
		public double Length { get; set; }
		public string LengthUOM { get; set; }
		public string SubgradeStrength { get; set; }
		public string Grade { get; set; }
		public string BaseType { get; set; }
		public double BaseDepth { get; set; }
		public string BaseDepthUOM { get; set; }
		public double HighElevation { get; set; }
		public string HighElevationUOM { get; set; }
		public double LowElevation { get; set; }
		public string LowElevationUOM { get; set; }
		public string DividerType { get; set; }
		public int Lanes { get; set; }
		public string SpeedLimit { get; set; }
		public string CommTraffic { get; set; }
		public string AnnualGrowth { get; set; }
		public string DesignADT { get; set; }
		public string MeasureADT { get; set; }
		/// <summary>
		/// Left unset, this keeps default(DateTime), so an unmeasured segment shows
		/// DateTime.MinValue rather than null.
		/// </summary>
		public DateTime MeasureDate { get; set; }
		public string MeasureDir { get; set; }
		public bool OneWay { get; set; }
		public bool BusRoute { get; set; }
		public bool TruckRoute { get; set; }

		/// <summary>
		/// The moniker must be the item class's full name, since ComponentFactory.FindType resolves
		/// it with Assembly.GetType. "StreetSegment" names the item property that points back to
		/// this segment, which SegmentLane and SegmentDetail both declare.
		/// </summary>
		public ComponentCollection SegmentLanes
		{ get { return Collection("Welririx.AssetManagement.Street.SegmentLane", "StreetSegment"); } }

		public ComponentCollection SegmentReflectiveMaterials
		{ get { return Collection("Welririx.AssetManagement.Street.SegmentReflectiveMaterial", "StreetSegment"); } }

		public ComponentCollection SegmentCurbMarkings
		{ get { return Collection("Welririx.AssetManagement.Street.SegmentCurbMarking", "StreetSegment"); } }

		public ComponentCollection SegmentCrosswalks
		{ get { return Collection("Welririx.AssetManagement.Street.SegmentCrosswalk", "StreetSegment"); } }

		public ComponentCollection SegmentElements
		{ get { return Collection("Welririx.AssetManagement.Street.SegmentElement", "StreetSegment"); } }

		/// <summary>A segment is known by its street's ID and its own.</summary>
		public override Result LoadByID()
		{ return Welririx.Data.ComponentStore.LoadWhere(this, "ID", ID, "ID2", ID2); }
	}

	public interface ISegmentLane : IComponent
	{
		int LaneKey { get; set; }
		string ID { get; set; }
	}

	/// <summary>A lane of a street segment, known by its ID on the segment.</summary>
	public class SegmentLane : BusinessComponent, ISegmentLane
	{
		/// <summary>
		/// The reference has no setter: callers set its key or values in place.
		/// ComponentCollection.Save clears it and writes the owning segment's key into it.
		/// </summary>
		private readonly StreetSegment m_segment = new StreetSegment();

		[Key] public int LaneKey { get; set; }
		public string ID { get; set; }
		[Reference] public StreetSegment StreetSegment { get { return m_segment; } }
		public string LaneType { get; set; }
		public string Direction { get; set; }
		public double Width { get; set; }
	}

	/// <summary>A part of a street segment laid on it (marking, legend, reflector, crosswalk, ...), on a lane or none.</summary>
	public abstract class SegmentDetail : BusinessComponent
	{
		private readonly StreetSegment m_segment = new StreetSegment();
		private readonly SegmentLane m_lane = new SegmentLane();
		private readonly AssetCode m_color = new AssetCode();

		[Key] public int SegmentDetailKey { get; set; }
		[Reference] public StreetSegment StreetSegment { get { return m_segment; } }
		/// <summary>
		/// When a detail is saved through a segment's collection and this lane has key 0,
		/// ComponentCollection.Save copies the owner into the lane's own StreetSegment. A lane
		/// given only by its ID is then sought on the same segment.
		/// </summary>
		[Reference] public SegmentLane Lane { get { return m_lane; } }
		public string Description { get; set; }
		public AssetCode Color { get { return m_color; } }
		public int Quantity { get; set; }
		public string Location { get; set; }
	}

	public interface ISegmentDetail : IComponent
	{
		int SegmentDetailKey { get; set; }
		StreetSegment StreetSegment { get; }
		SegmentLane Lane { get; }
	}

	public interface ISegmentLegend : ISegmentDetail
	{
		Result AddSegmentLegend();
		Result UpdateSegmentLegend();
	}

	/// <summary>A legend painted on a segment (its text is the description).</summary>
	public class SegmentLegend : SegmentDetail, ISegmentLegend
	{
		/// <summary>
		/// Add zeroes the key first, so calling this on a loaded legend stores a second copy;
		/// Update keeps the key and rewrites the row.
		/// </summary>
		public Result AddSegmentLegend() { return Add(); }
		public Result UpdateSegmentLegend() { return Update(); }
	}

	public interface ISegmentLaneMarking : ISegmentDetail
	{
		Result AddSegmentLaneMarking();
		Result UpdateSegmentLaneMarking();
	}

	/// <summary>A lane marking of a segment.</summary>
	public class SegmentLaneMarking : SegmentDetail, ISegmentLaneMarking
	{
		public string MarkingType { get; set; }
		public Result AddSegmentLaneMarking() { return Add(); }
		public Result UpdateSegmentLaneMarking() { return Update(); }
	}

	public interface ISegmentReflectiveMaterial : ISegmentDetail
	{
		/// <summary>
		/// Color, Quantity and Location are met by SegmentDetail's public members; only
		/// ReflectorType is declared below.
		/// </summary>
		AssetCode ReflectorType { get; }
		AssetCode Color { get; }
		int Quantity { get; set; }
		string Location { get; set; }
	}

	/// <summary>Reflective markers on a segment.</summary>
	public class SegmentReflectiveMaterial : SegmentDetail, ISegmentReflectiveMaterial
	{
		private readonly AssetCode m_reflectorType = new AssetCode();
		public AssetCode ReflectorType { get { return m_reflectorType; } }
	}

	/// <summary>A curb marking of a segment.</summary>
	public class SegmentCurbMarking : SegmentDetail {}

	/// <summary>A crosswalk on a segment.</summary>
	public class SegmentCrosswalk : SegmentDetail {}

	/// <summary>An element of a segment (median, island, ...).</summary>
	public class SegmentElement : SegmentDetail {}

	public interface ISegmentIntersection : IComponent
	{
		int SegmentDetailKey { get; set; }
		StreetSegment StreetSegment { get; }
		Intersection Intersection { get; }
		string Location { get; set; }
		Result AddSegmentIntersection();
		Result UpdateSegmentIntersection();
	}

	/// <summary>An intersection at an end or along a street segment.</summary>
	public class SegmentIntersection : BusinessComponent, ISegmentIntersection
	{
		private readonly StreetSegment m_segment = new StreetSegment();
		private readonly Intersection m_intersection = new Intersection();

		/// <summary>
		/// The name matches SegmentDetail's key, but this class does not derive from SegmentDetail
		/// and keeps its own key.
		/// </summary>
		[Key] public int SegmentDetailKey { get; set; }
		[Reference] public StreetSegment StreetSegment { get { return m_segment; } }
		[Reference] public Intersection Intersection { get { return m_intersection; } }
		public string Location { get; set; }
		public Result AddSegmentIntersection() { return Add(); }
		public Result UpdateSegmentIntersection() { return Update(); }
	}

	public interface ISegmentIntersectionCollection : IReadOnlyComponent, System.Collections.IEnumerable
	{
		int StreetSegment { get; set; }
		int Intersection { get; set; }
		int Count { get; }
		object this[int index] { get; }
	}

	/// <summary>The segment intersections of a segment, of an intersection, or of both.</summary>
	public class SegmentIntersectionCollection : ComponentFilterCollection, ISegmentIntersectionCollection
	{
		/// <summary>
		/// ComponentFilterCollection.Load treats each public property declared here as a filter.
		/// Count and the indexer are skipped because the base class declares them. The item's
		/// StreetSegment is a component, so it is compared by its key text. For example,
		/// StreetSegment = 12 and Intersection = 0 keeps items whose segment key is "12"; the zero
		/// filter is skipped.
		/// </summary>
		public int StreetSegment { get; set; }
		public int Intersection { get; set; }
		/// <summary>
		/// Names the listed class; Load finds it by this moniker and then removes the items that
		/// fail a filter.
		/// </summary>
		protected override string ItemMoniker { get { return "Welririx.AssetManagement.Street.SegmentIntersection"; } }
	}

	/// <summary>A type of segment component.</summary>
	public class SEGComponentType : AssetComponentType {}

	public interface ISEGLinkComponent : IComponent
	{
		SEGComponentType ComponentType { get; }
		IAssetBase Asset { get; set; }
		Result DeleteLinkComponent();
	}

	/// <summary>A component of a street segment.</summary>
	public class SEGLinkComponent : AssetLinkComponent<SEGComponentType>, ISEGLinkComponent {}
}

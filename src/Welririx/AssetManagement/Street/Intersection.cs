/*
 * Describes an intersection asset and the rows attached to it. Intersection itself stores only a
 * budget number. Its five collection getters ask the inherited Collection helper for the cross
 * streets and the four kinds of detail, naming each item class by its full type name together with
 * Intersection. IntersectionCrossStreet links a Street to an Intersection, and IntersectionDetail
 * holds the fields that the four detail kinds share.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public interface IIntersection : IAsset
	{
	}

	/// <summary>An intersection of streets: its cross streets and the markings, legends, crosswalks and reflectors on it.</summary>
	public class Intersection : Asset, IIntersection
	{
		public string BudgetNumber { get; set; }

		/// <summary>
		/// The first string must equal the item class's full name, and the second must equal the
		/// name of the Intersection property that class declares. Renaming the class or that
		/// property without changing these strings leaves them out of step.
		/// </summary>
		public ComponentCollection IntersectionCrossStreets
		{ get { return Collection("Welririx.AssetManagement.Street.IntersectionCrossStreet", "Intersection"); } }

		public ComponentCollection IntersectionLaneMarkings
		{ get { return Collection("Welririx.AssetManagement.Street.IntersectionLaneMarking", "Intersection"); } }

		public ComponentCollection IntersectionLegends
		{ get { return Collection("Welririx.AssetManagement.Street.IntersectionLegend", "Intersection"); } }

		public ComponentCollection IntersectionCrosswalks
		{ get { return Collection("Welririx.AssetManagement.Street.IntersectionCrosswalk", "Intersection"); } }

		public ComponentCollection IntersectionReflectiveMarkers
		{ get { return Collection("Welririx.AssetManagement.Street.IntersectionReflectiveMarker", "Intersection"); } }
	}

	public interface IIntersectionCrossStreet : IComponent
	{
		int DetailKey { get; set; }
		Street Street { get; }
		Intersection Intersection { get; }
	}

	/// <summary>A street that crosses at an intersection.</summary>
	public class IntersectionCrossStreet : BusinessComponent, IIntersectionCrossStreet
	{
		private readonly Street m_street = new Street();
		private readonly Intersection m_intersection = new Intersection();

		[Key] public int DetailKey { get; set; }
		[Reference] public Street Street { get { return m_street; } }
		[Reference] public Intersection Intersection { get { return m_intersection; } }
	}

	/// <summary>
	/// Holds the intersection as an int, whereas each item refers to an Intersection object;
	/// ItemMoniker names the same class that Intersection uses for its cross streets.
	/// </summary>
	public interface IIntersectionCrossStreetCollection : IReadOnlyComponent, System.Collections.IEnumerable
	{
		int Intersection { get; set; }
		int Count { get; }
	}

	/// <summary>The cross streets of an intersection.</summary>
	public class IntersectionCrossStreetCollection : ComponentFilterCollection, IIntersectionCrossStreetCollection
	{
		public int Intersection { get; set; }
		protected override string ItemMoniker { get { return "Welririx.AssetManagement.Street.IntersectionCrossStreet"; } }
	}

	/// <summary>A part of an intersection laid on it.</summary>
	public abstract class IntersectionDetail : BusinessComponent
	{
		private readonly Intersection m_intersection = new Intersection();
		private readonly AssetCode m_color = new AssetCode();

		[Key] public int DetailKey { get; set; }
		[Reference] public Intersection Intersection { get { return m_intersection; } }
		public string Description { get; set; }
		public AssetCode Color { get { return m_color; } }
		public int Quantity { get; set; }
		public string Location { get; set; }
	}

	/// <summary>
	/// These four detail kinds add no members, so only their class, and the moniker each
	/// Intersection collection uses, tells them apart.
	/// </summary>
	public class IntersectionLaneMarking : IntersectionDetail {}
	public class IntersectionLegend : IntersectionDetail {}
	public class IntersectionCrosswalk : IntersectionDetail {}
	public class IntersectionReflectiveMarker : IntersectionDetail {}
}

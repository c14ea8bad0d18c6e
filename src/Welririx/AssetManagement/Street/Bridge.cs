/*
 * Describes a bridge asset and its components. Bridge is a flat set of settable properties on top
 * of Asset, grouped as structure and materials, then geometry and clearances, then classification
 * and navigation, and it adds no behaviour. BRComponentType and BRLinkComponent bind the shared
 * asset-component types to bridges. IBRLinkComponent is the contract for a link between a bridge
 * component type and an asset.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Adds no members, so code typed against it sees only what IAsset offers.
	/// </summary>
	public interface IBridge : IAsset
	{
	}

	/// <summary>A street bridge: its structure, geometry, classification and navigation, and its components.</summary>
	public class Bridge : Asset, IBridge
	{
		/// <summary>
		/// Several ratings and traffic figures here are strings, so they hold whatever text is
		/// entered and cannot be compared or summed as numbers without parsing.
		/// </summary>
		public string DesignLoad { get; set; }
		public string Median { get; set; }
		public string WideningType { get; set; }
		public string ApproachType { get; set; }
		public string DeckType { get; set; }
		public string SurfaceCover { get; set; }
		public string Membrane { get; set; }
		public double SteelWeight { get; set; }
		public string SteelWeightUOM { get; set; }
		public double DetourDistance { get; set; }
		public string DetourDistanceUOM { get; set; }
		public string PaintRating { get; set; }
		/// <summary>
		/// Counts are ints, so on a new Bridge they are zero, which reads the same as a recorded
		/// count of none.
		/// </summary>
		public int NumberOfSpansOnMain { get; set; }
		public int NumberOfSpansOnApproach { get; set; }
		public double WeightLimit { get; set; }
		public string WeightLimitUOM { get; set; }
		public string RailType { get; set; }
		public string Foundation { get; set; }
		public string AverageTruckTraffic { get; set; }
		public int NumberOfLanesOver { get; set; }
		public int NumberOfLanesUnder { get; set; }
		public string AverageDailyTrafficOver { get; set; }
		public string AverageDailyTrafficUnder { get; set; }
		public string ServiceType { get; set; }
		public string ServiceTypeUnder { get; set; }
		public string DeckMaterial { get; set; }
		public string SuperstructureMaterial { get; set; }
		public string SubstructureMaterial { get; set; }
		public string ChannelMaterial { get; set; }
		public string CulvertMaterial { get; set; }
		public string ApproachMaterial { get; set; }
		/// <summary>
		/// Flags start false on a new Bridge, so an unset flag cannot be told apart from a recorded
		/// no.
		/// </summary>
		public bool HasDeckProtectionSystem { get; set; }
		public bool HasOtherApproach { get; set; }
		public bool IsFlared { get; set; }

		/// <summary>
		/// Each measurement is a double followed by its own unit string, and the two are set
		/// separately; a Length of 40, for example, means something only together with LengthUOM.
		/// </summary>
		public double Length { get; set; }
		public string LengthUOM { get; set; }
		public double Span { get; set; }
		public string SpanUOM { get; set; }
		public double RoadwayWidth { get; set; }
		public string RoadwayWidthUOM { get; set; }
		public double ApproachRoadwayWidth { get; set; }
		public string ApproachRoadwayWidthUOM { get; set; }
		public string BridgeSkewAngle { get; set; }
		public double SidewalkWidthLeft { get; set; }
		public string SidewalkWidthLeftUOM { get; set; }
		public double SidewalkWidthRight { get; set; }
		public string SidewalkWidthRightUOM { get; set; }
		public double DeckWidth { get; set; }
		public string DeckWidthUOM { get; set; }
		public double VerticalClearanceOver { get; set; }
		public string VerticalClearanceOverUOM { get; set; }
		public double DefenseVerticalClearanceOver { get; set; }
		public string DefenseVerticalClearanceOverUOM { get; set; }
		public double DefenseVerticalClearanceUnder { get; set; }
		public string DefenseVerticalClearanceUnderUOM { get; set; }
		public double TotalHorizontalClearanceOver { get; set; }
		public string TotalHorizontalClearanceOverUOM { get; set; }
		public double TotalHorizontalClearanceUnder { get; set; }
		public string TotalHorizontalClearanceUnderUOM { get; set; }
		public string VerticalUnderclearanceType { get; set; }
		public double VerticalClearanceUnder { get; set; }
		public string VerticalClearanceUnderUOM { get; set; }
		public string LateralUnderclearanceType { get; set; }
		public double LateralUnderclearanceLeft { get; set; }
		public string LateralUnderclearanceLeftUOM { get; set; }
		public double LateralUnderclearanceRight { get; set; }
		public string LateralUnderclearanceRightUOM { get; set; }

		/// <summary>
		/// Properties ending in Over and Under are stored as separate values, one for each side,
		/// and nothing here keeps the two consistent.
		/// </summary>
		public string HighwaySystemOver { get; set; }
		public string HighwaySystemUnder { get; set; }
		public string FunctionalClassOver { get; set; }
		public string FunctionalClassUnder { get; set; }
		public string DefenseHighwayDesignation { get; set; }
		public string IsHistorical { get; set; }
		public string TrafficDirection { get; set; }
		public string TollAmount { get; set; }
		public string Responsibility { get; set; }
		public bool NBISDesignated { get; set; }
		public bool IsCritical { get; set; }
		public string NavigationControl { get; set; }
		public string PierAbutmentType { get; set; }
		public double HorizontalClearance { get; set; }
		public string HorizontalClearanceUOM { get; set; }
		public double MinimumVerticalClearance { get; set; }
		public string MinimumVerticalClearanceUOM { get; set; }
		public double MinimumVerticalClearanceLift { get; set; }
		public string MinimumVerticalClearanceLiftUOM { get; set; }
	}

	/// <summary>A type of bridge component.</summary>
	public class BRComponentType : AssetComponentType {}

	/// <summary>
	/// Fixes the component type to BRComponentType and has DeleteLinkComponent return a Result.
	/// BRLinkComponent declares no members of its own, so all of them come from
	/// AssetLinkComponent&lt;BRComponentType&gt;.
	/// </summary>
	public interface IBRLinkComponent : IComponent
	{
		BRComponentType ComponentType { get; }
		IAssetBase Asset { get; set; }
		Welririx.Core.Result DeleteLinkComponent();
	}

	/// <summary>A component of a bridge.</summary>
	public class BRLinkComponent : AssetLinkComponent<BRComponentType>, IBRLinkComponent {}
}

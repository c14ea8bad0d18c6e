/*
 * Declares the landscape asset and three kinds of record kept against it: plantings, irrigation
 * parts and chemical applications. Each record class has its own [Key] integer and a separate
 * AssetKey integer, with no object reference to the landscape. The landscape itself holds only its
 * area, the area's unit and a budget number.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public interface ILandscape : IAsset
	{
	}

	/// <summary>A landscaped area: its size, and its vegetation, irrigation and chemical applications.</summary>
	public class Landscape : MeasuredAsset, ILandscape
	{
		public double AreaSize { get; set; }
		public string AreaSizeUOM { get; set; }
		public string BudgetNumber { get; set; }
	}

	public interface ILandscapeVegitation : IComponent
	{
		/// <summary>
		/// LandscapeVegitation declares no CopyFrom, so an inherited member must satisfy this. The
		/// same holds for the irrigation and chemical interfaces below.
		/// </summary>
		Welririx.Core.Result CopyFrom(object source, bool withKeys);
	}

	/// <summary>A planting of a landscape.</summary>
	public class LandscapeVegitation : BusinessComponent, ILandscapeVegitation
	{
		[Key] public int VegitationKey { get; set; }
		public int AssetKey { get; set; }
		public string Species { get; set; }
		public int Quantity { get; set; }
	}

	public interface ILandscapeIrrigationComponent : IComponent
	{
		Welririx.Core.Result CopyFrom(object source, bool withKeys);
	}

	/// <summary>A part of a landscape's irrigation.</summary>
	public class LandscapeIrrigationComponent : BusinessComponent, ILandscapeIrrigationComponent
	{
		[Key] public int IrrigationComponentKey { get; set; }
		public int AssetKey { get; set; }
		public string ComponentType { get; set; }
		public int Quantity { get; set; }
	}

	public interface ILandscapeChemicalApplication : IComponent
	{
		Welririx.Core.Result CopyFrom(object source, bool withKeys);
	}

	/// <summary>A chemical applied to a landscape.</summary>
	public class LandscapeChemicalApplication : BusinessComponent, ILandscapeChemicalApplication
	{
		[Key] public int ChemicalApplicationKey { get; set; }
		public int AssetKey { get; set; }
		public string Chemical { get; set; }
		public DateTime ApplicationDate { get; set; }
		/// <summary>
		/// Quantity is a double here, unlike the int counts of plantings and irrigation parts, so
		/// fractional amounts can be stored.
		/// </summary>
		public double Quantity { get; set; }
	}
}

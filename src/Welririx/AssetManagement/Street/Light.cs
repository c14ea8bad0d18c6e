/*
 * Models a street light and the parts recorded against it. StreetLight holds pole, power, timer
 * and cable details as plain fields. LightBracket and LightLuminair reach the light through
 * read-only reference objects created with them, and a luminaire reaches its bracket, code-list
 * entries and manufacturers the same way. Luminaires are looked up by their number within a light
 * and saved through thin wrappers over the inherited Add, Update and Delete. Two filter
 * collections name the sign and appurtenance classes attached to a light, each taking the light as
 * an integer.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.AssetManagement.Street
{
	public interface IStreetLight : IEquipmentAsset
	{
	}

	/// <summary>A street light: its pole, its control and power, its brackets and luminaires.</summary>
	public class StreetLight : EquipmentAsset, IStreetLight
	{
		public string PoleClass { get; set; }
		public string ModelNumber { get; set; }
		public string SerialNumber { get; set; }
		public string Color { get; set; }
		public string PaintType { get; set; }
		public string Material { get; set; }
		public double Height { get; set; }
		public string HeightUOM { get; set; }
		public double Diameter { get; set; }
		public string DiameterUOM { get; set; }
		public string Shape { get; set; }
		public string Foundation { get; set; }
		public string PowerSupplier { get; set; }
		public string FuseType { get; set; }
		public string PowerSupplierAccountNumber { get; set; }
		public string ControlsAccessType { get; set; }
		public string TimerType { get; set; }
		public string TimerOwner { get; set; }
		public string TimerSchedule { get; set; }
		public string CableOwner { get; set; }
		public string CableType { get; set; }
		public string CableDiameter { get; set; }
		public string ControlLocation { get; set; }
		public string NamePlate { get; set; }
		public string PerformanceIndicators { get; set; }
	}

	public interface ILightBracket : IComponent
	{
		int LightBracketKey { get; set; }
		string BracketNumber { get; set; }
		Result CopyFrom(object source, bool withKeys);
	}

	/// <summary>A bracket (arm) of a street light that carries its luminaires.</summary>
	public class LightBracket : BusinessComponent, ILightBracket
	{
		/// <summary>
		/// Created once with the bracket and never replaced. The [Reference] getter always returns
		/// this same instance, so callers fill in its fields rather than assign a new light.
		/// </summary>
		private readonly StreetLight m_light = new StreetLight();

		[Key] public int LightBracketKey { get; set; }
		public string BracketNumber { get; set; }
		[Reference] public StreetLight StreetLight { get { return m_light; } }
		public string BracketType { get; set; }
		public double Length { get; set; }
	}

	/// <summary>
	/// Each code-list interface exposes only Code. The matching classes below add nothing and take
	/// everything else from AssetCode.
	/// </summary>
	public interface IStreetLuminairType : IComponent { string Code { get; set; } }
	public interface IStreetBallastType : IComponent { string Code { get; set; } }
	public interface IStreetLanternDistributionType : IComponent { string Code { get; set; } }
	public interface IStreetLuminaryBulbType : IComponent { string Code { get; set; } }
	public interface IStreetLampHolderType : IComponent { string Code { get; set; } }

	/// <summary>The code lists of luminaires, each from its data file.</summary>
	public class StreetLuminairType : AssetCode, IStreetLuminairType {}
	public class StreetBallastType : AssetCode, IStreetBallastType {}
	public class StreetLanternDistributionType : AssetCode, IStreetLanternDistributionType {}
	public class StreetLuminaryBulbType : AssetCode, IStreetLuminaryBulbType {}
	public class StreetLampHolderType : AssetCode, IStreetLampHolderType {}

	/// <summary>
	/// The reference members are get-only. Through this interface, a caller changes a luminaire's
	/// light, bracket, codes or manufacturers only by setting fields on the returned objects.
	/// </summary>
	public interface ILightLuminair : IComponent
	{
		int LuminairKey { get; set; }
		string LuminairNumber { get; set; }
		StreetLight StreetLight { get; }
		LightBracket LightBracket { get; }
		StreetBallastType BallastType { get; }
		int CircuitWattage { get; set; }
		StreetLanternDistributionType DistributionType { get; }
		StreetLampHolderType HolderType { get; }
		DateTime InstalledDate { get; set; }
		Manufacturer LampManufacturer { get; }
		string LampModel { get; set; }
		StreetLuminaryBulbType LampType { get; }
		int LampWattage { get; set; }
		string LuminairModel { get; set; }
		StreetLuminairType LuminairType { get; }
		Manufacturer Manufacturer { get; }
		int NumberOfLamps { get; set; }
		Result CopyFrom(object source, bool withKeys);
		void SetDirty();
		Result AddLightLuminair();
		Result UpdateLightLuminair();
		Result DeleteLightLuminair();
	}

	/// <summary>A luminaire of a street light, known by its number on the light; its codes refer to the code lists.</summary>
	public class LightLuminair : BusinessComponent, ILightLuminair
	{
		/// <summary>
		/// Nine reference objects are built with every luminaire, none of them ever null or
		/// swapped. Two are separate Manufacturer instances, one for the lamp and one for the
		/// luminaire itself.
		/// </summary>
		private readonly StreetLight m_light = new StreetLight();
		private readonly LightBracket m_bracket = new LightBracket();
		private readonly StreetBallastType m_ballast = new StreetBallastType();
		private readonly StreetLanternDistributionType m_distribution = new StreetLanternDistributionType();
		private readonly StreetLampHolderType m_holder = new StreetLampHolderType();
		private readonly Manufacturer m_lampManufacturer = new Manufacturer();
		private readonly StreetLuminaryBulbType m_lampType = new StreetLuminaryBulbType();
		private readonly StreetLuminairType m_luminairType = new StreetLuminairType();
		private readonly Manufacturer m_manufacturer = new Manufacturer();

		[Key] public int LuminairKey { get; set; }
		public string LuminairNumber { get; set; }
		[Reference] public StreetLight StreetLight { get { return m_light; } }
		/// <summary>
		/// m_bracket carries its own StreetLight, separate from m_light. The luminaire's light and
		/// its bracket's light are two objects, so setting a key on one does not set it on the
		/// other.
		/// </summary>
		[Reference] public LightBracket LightBracket { get { return m_bracket; } }
		[Reference] public StreetBallastType BallastType { get { return m_ballast; } }
		public int CircuitWattage { get; set; }
		[Reference] public StreetLanternDistributionType DistributionType { get { return m_distribution; } }
		[Reference] public StreetLampHolderType HolderType { get { return m_holder; } }
		public DateTime InstalledDate { get; set; }
		[Reference] public Manufacturer LampManufacturer { get { return m_lampManufacturer; } }
		public string LampModel { get; set; }
		[Reference] public StreetLuminaryBulbType LampType { get { return m_lampType; } }
		public int LampWattage { get; set; }
		public string LuminairModel { get; set; }
		[Reference] public StreetLuminairType LuminairType { get { return m_luminairType; } }
		[Reference] public Manufacturer Manufacturer { get { return m_manufacturer; } }
		public int NumberOfLamps { get; set; }

		/// <summary>A luminaire is known by its number on its light.</summary>
		public override Result LoadByID()
		{ return Welririx.Data.ComponentStore.LoadWhere(this, "LuminairNumber", LuminairNumber, "StreetLight", StreetLight.AssetKey); }

		/// <summary>
		/// Each wrapper passes back the inherited Add, Update or Delete result unchanged. Loading
		/// an existing luminaire goes through the LoadByID override above, which matches on
		/// LuminairNumber together with StreetLight.AssetKey, so both must be set first.
		/// LuminairKey plays no part in that lookup.
		/// </summary>
		public Result AddLightLuminair() { return Add(); }
		public Result UpdateLightLuminair() { return Update(); }
		public Result DeleteLightLuminair() { return Delete(); }
	}

	/// <summary>
	/// StreetLight is an int here, not the StreetLight object that brackets and luminaires carry.
	/// </summary>
	public interface IStreetSignCollection : IReadOnlyComponent, System.Collections.IEnumerable
	{
		int StreetLight { get; set; }
		int Count { get; }
	}

	/// <summary>The signs attached to a street light.</summary>
	public class StreetSignCollection : ComponentFilterCollection, IStreetSignCollection
	{
		public int StreetLight { get; set; }
		/// <summary>
		/// The moniker is the full name of the StreetSign class in this namespace, written as a
		/// string. Renaming or moving that class needs this literal changed too, and the compiler
		/// will not catch a mismatch.
		/// </summary>
		protected override string ItemMoniker { get { return "Welririx.AssetManagement.Street.StreetSign"; } }
	}

	public interface IStreetAppurtenanceCollection : IReadOnlyComponent, System.Collections.IEnumerable
	{
		int StreetLight { get; set; }
		int Count { get; }
	}

	/// <summary>The appurtenances attached to a street light.</summary>
	public class StreetAppurtenanceCollection : ComponentFilterCollection, IStreetAppurtenanceCollection
	{
		public int StreetLight { get; set; }
		/// <summary>
		/// This moniker follows the same rule as the sign moniker: it must keep matching the full
		/// name of the StreetAppurtenance class.
		/// </summary>
		protected override string ItemMoniker { get { return "Welririx.AssetManagement.Street.StreetAppurtenance"; } }
	}
}

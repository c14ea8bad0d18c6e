/*
 * Models a traffic signal with its poles and heads. Each pole and each head holds a read-only
 * StreetSignal reference created with it, and each head also holds a StreetSignalPole, so a head
 * points at both its signal and its pole. The signal reaches its heads through an inherited
 * Collection call that names the head class and its Signal property. StreetSignalHeadCollection
 * lists heads given a pole as an integer.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public interface IStreetSignal : IEquipmentAsset
	{
	}

	/// <summary>A traffic signal: its poles and heads, cabinet, detectors and access hole.</summary>
	public class StreetSignal : EquipmentAsset, IStreetSignal
	{
		public string CabinetType { get; set; }
		public string CabinetConstruction { get; set; }
		public string ControllerType { get; set; }
		public string DetectorType { get; set; }
		public int NumberOfDetectors { get; set; }
		public double AccessHoleDiameter { get; set; }
		public string AccessHoleDiameterUOM { get; set; }
		public double AccessHoleDepth { get; set; }
		public string AccessHoleDepthUOM { get; set; }
		public string NamePlate { get; set; }
		public string PerformanceIndicators { get; set; }

		/// <summary>
		/// The second argument names the Signal reference property of StreetSignalHead. Renaming
		/// either that property or the head class breaks this string-based lookup without a compile
		/// error.
		/// </summary>
		public ComponentCollection StreetSignalHeads
		{ get { return Collection("Welririx.AssetManagement.Street.StreetSignalHead", "Signal"); } }
	}

	public interface IStreetSignalPole : IComponent
	{
		int DetailKey { get; set; }
		string PoleNumber { get; set; }
		AssetCode Shape { get; }
		AssetCode Material { get; }
		AssetCode ArmType { get; }
		double Length { get; set; }
		double Height { get; set; }
		DateTime InstalledDate { get; set; }
		AssetCode Foundation { get; }
		AssetCode StreetLightType { get; }
		int NumberOfCatenaries { get; set; }
		int NumberOfTethers { get; set; }
		int NumberOfSpans { get; set; }
	}

	/// <summary>A pole of a signal, known by its number on the signal.</summary>
	public class StreetSignalPole : BusinessComponent, IStreetSignalPole
	{
		private readonly StreetSignal m_signal = new StreetSignal();
		/// <summary>
		/// Five separate AssetCode instances, one per coded field, are created with the pole and
		/// never replaced. The interface exposes them get-only.
		/// </summary>
		private readonly AssetCode m_shape = new AssetCode(), m_material = new AssetCode(), m_armType = new AssetCode(), m_foundation = new AssetCode(), m_lightType = new AssetCode();

		[Key] public int DetailKey { get; set; }
		public string PoleNumber { get; set; }
		/// <summary>
		/// Signal is not on IStreetSignalPole, so code holding only the interface cannot reach the
		/// pole's signal.
		/// </summary>
		[Reference] public StreetSignal Signal { get { return m_signal; } }
		public AssetCode Shape { get { return m_shape; } }
		public AssetCode Material { get { return m_material; } }
		public AssetCode ArmType { get { return m_armType; } }
		public double Length { get; set; }
		public double Height { get; set; }
		public DateTime InstalledDate { get; set; }
		public AssetCode Foundation { get { return m_foundation; } }
		public AssetCode StreetLightType { get { return m_lightType; } }
		public int NumberOfCatenaries { get; set; }
		public int NumberOfTethers { get; set; }
		public int NumberOfSpans { get; set; }
	}

	/// <summary>A signal head on a pole of a signal.</summary>
	public class StreetSignalHead : BusinessComponent
	{
		private readonly StreetSignal m_signal = new StreetSignal();
		/// <summary>
		/// The head's pole carries its own StreetSignal, separate from m_signal. The head's signal
		/// and its pole's signal are two objects that callers must keep in step.
		/// </summary>
		private readonly StreetSignalPole m_pole = new StreetSignalPole();

		[Key] public int HeadKey { get; set; }
		[Reference] public StreetSignal Signal { get { return m_signal; } }
		[Reference] public StreetSignalPole Pole { get { return m_pole; } }
		public string HeadType { get; set; }
		public string Direction { get; set; }
		public int NumberOfLenses { get; set; }
	}

	public interface IStreetSignalHeadCollection : IReadOnlyComponent, System.Collections.IEnumerable
	{
		/// <summary>
		/// Pole is an int here, not the StreetSignalPole object that a head carries.
		/// </summary>
		int Pole { get; set; }
		int Count { get; }
	}

	/// <summary>The heads on a signal pole.</summary>
	public class StreetSignalHeadCollection : ComponentFilterCollection, IStreetSignalHeadCollection
	{
		public int Pole { get; set; }
		protected override string ItemMoniker { get { return "Welririx.AssetManagement.Street.StreetSignalHead"; } }
	}
}

/*
 * Holds, as string constants, the full type names of the classes in the LGHT inspection family,
 * for code that creates or calls components and applets by name rather than by type. The shared
 * inspection code builds the same names by putting a suffix after the family prefix. For the class
 * Welririx.AssetManagement.Street.LGHTServiceInspection, the Kind of ServiceInspection is
 * Welririx.AssetManagement.Street.LGHT, so its SampleUnits collection asks for the name held in
 * LGHTInspectionSampleUnit.
 */
namespace Welririx.AssetManagement.Street
{
	/// <summary>The monikers of the street-light inspection family.</summary>
	public static class LGHTMoniker
	{
		/// <summary>
		/// Each value must match its class's full name exactly. The compiler does not check these
		/// strings, so renaming or moving a class leaves its constant pointing at nothing.
		/// </summary>
		public const string LGHTCompTypeSearchApplet = "Welririx.AssetManagement.Street.LGHTCompTypeSearchApplet";
		public const string LGHTComponentType = "Welririx.AssetManagement.Street.LGHTComponentType";
		public const string LGHTCreateServiceInspObsApplet = "Welririx.AssetManagement.Street.LGHTCreateServiceInspObsApplet";
		public const string LGHTCreateServiceTypeDetailApplet = "Welririx.AssetManagement.Street.LGHTCreateServiceTypeDetailApplet";
		/// <summary>
		/// This is the name ServiceInspection.Delete builds from Kind plus IndexHistory, and the
		/// observation constant below is the one it builds with ServiceInspectionObservation, when
		/// it removes an inspection's readings and observations.
		/// </summary>
		public const string LGHTIndexHistory = "Welririx.AssetManagement.Street.LGHTIndexHistory";
		public const string LGHTIndexHistoryCollection = "Welririx.AssetManagement.Street.LGHTIndexHistoryCollection";
		public const string LGHTInspectionSampleUnit = "Welririx.AssetManagement.Street.LGHTInspectionSampleUnit";
		public const string LGHTLinkComponent = "Welririx.AssetManagement.Street.LGHTLinkComponent";
		public const string LGHTOpenInstructionApplet = "Welririx.AssetManagement.Street.LGHTOpenInstructionApplet";
		public const string LGHTServInspTypeDetailApplet = "Welririx.AssetManagement.Street.LGHTServInspTypeDetailApplet";
		public const string LGHTServiceDetailPageSelectApplet = "Welririx.AssetManagement.Street.LGHTServiceDetailPageSelectApplet";
		public const string LGHTServiceDetailPopApplet = "Welririx.AssetManagement.Street.LGHTServiceDetailPopApplet";
		public const string LGHTServiceInspCompInfoApplet = "Welririx.AssetManagement.Street.LGHTServiceInspCompInfoApplet";
		public const string LGHTServiceInspIndexInfoApplet = "Welririx.AssetManagement.Street.LGHTServiceInspIndexInfoApplet";
		public const string LGHTServiceInspTypeInfoApplet = "Welririx.AssetManagement.Street.LGHTServiceInspTypeInfoApplet";
		public const string LGHTServiceInspTypeObsDetailApplet = "Welririx.AssetManagement.Street.LGHTServiceInspTypeObsDetailApplet";
		public const string LGHTServiceInspTypeObsInfoApplet = "Welririx.AssetManagement.Street.LGHTServiceInspTypeObsInfoApplet";
		public const string LGHTServiceInspTypeObsSevInfoApplet = "Welririx.AssetManagement.Street.LGHTServiceInspTypeObsSevInfoApplet";
		/// <summary>
		/// The class with this name must end in ServiceInspection, because Kind cuts exactly that
		/// many characters off the full name before it adds the suffixes for sample units, resource
		/// usage and schedules.
		/// </summary>
		public const string LGHTServiceInspection = "Welririx.AssetManagement.Street.LGHTServiceInspection";
		public const string LGHTServiceInspectionDetail = "Welririx.AssetManagement.Street.LGHTServiceInspectionDetail";
		public const string LGHTServiceInspectionObservation = "Welririx.AssetManagement.Street.LGHTServiceInspectionObservation";
		/// <summary>
		/// AssetUpdateServiceInspApplet creates its observation collection by appending
		/// ObservationCollection to the inspection's full type name, so for LGHTServiceInspection
		/// it asks for exactly this value.
		/// </summary>
		public const string LGHTServiceInspectionObservationCollection = "Welririx.AssetManagement.Street.LGHTServiceInspectionObservationCollection";
		public const string LGHTServiceInspectionType = "Welririx.AssetManagement.Street.LGHTServiceInspectionType";
		public const string LGHTServiceInspectionTypeCollection = "Welririx.AssetManagement.Street.LGHTServiceInspectionTypeCollection";
		public const string LGHTServiceInspectionTypeComp = "Welririx.AssetManagement.Street.LGHTServiceInspectionTypeComp";
		public const string LGHTServiceInspectionTypeDetail = "Welririx.AssetManagement.Street.LGHTServiceInspectionTypeDetail";
		public const string LGHTServiceInspectionTypeDetailCollection = "Welririx.AssetManagement.Street.LGHTServiceInspectionTypeDetailCollection";
		public const string LGHTServiceInspectionTypeIndex = "Welririx.AssetManagement.Street.LGHTServiceInspectionTypeIndex";
		public const string LGHTServiceInspectionTypeIndexCollection = "Welririx.AssetManagement.Street.LGHTServiceInspectionTypeIndexCollection";
		public const string LGHTServiceInspectionTypeObSeverity = "Welririx.AssetManagement.Street.LGHTServiceInspectionTypeObSeverity";
		public const string LGHTServiceInspectionTypeObSeverityCollection = "Welririx.AssetManagement.Street.LGHTServiceInspectionTypeObSeverityCollection";
		public const string LGHTServiceInspectionTypeObservation = "Welririx.AssetManagement.Street.LGHTServiceInspectionTypeObservation";
		public const string LGHTServiceInspectionTypeObservationCollection = "Welririx.AssetManagement.Street.LGHTServiceInspectionTypeObservationCollection";
		public const string LGHTServiceObsDetailPopApplet = "Welririx.AssetManagement.Street.LGHTServiceObsDetailPopApplet";
		public const string LGHTServiceObsSearchApplet = "Welririx.AssetManagement.Street.LGHTServiceObsSearchApplet";
		public const string LGHTServiceObsSeveritySearchApplet = "Welririx.AssetManagement.Street.LGHTServiceObsSeveritySearchApplet";
		public const string LGHTServiceTypeDetailPageApplet = "Welririx.AssetManagement.Street.LGHTServiceTypeDetailPageApplet";
		/// <summary>
		/// Matches what LookupServiceInspApplet builds for a lookup class named
		/// LGHTLookupServiceInspApplet: its Kind strips that 23-character suffix and then appends
		/// UpdateServiceInspApplet.
		/// </summary>
		public const string LGHTUpdateServiceInspApplet = "Welririx.AssetManagement.Street.LGHTUpdateServiceInspApplet";
	}
}

namespace Welririx.AssetManagement
{
	/// <summary>Asset type numbers and the access groups of inspections, as some kinds name them.</summary>
	public static class ASMParameterInfo
	{
		public enum AssetTypeKeys { Support = 112 }

		/// <summary>Access groups belong to sign-in, which this site does not have; the key only names a place.</summary>
		public enum AccessGroups { StreetSupportInspectionsParentKey = 4112 }
	}

	public static class AssetAccessGroups
	{
		public const string StreetSupportInspections = "Asset Management/Street/Support/Inspections/";
	}

	public static class HTEAssetClass
	{
		public enum AssetType { Bridge = 66 }
	}

	public static class AccessGroup
	{
		public enum Groups { BridgeInspections = 4066 }
	}
}

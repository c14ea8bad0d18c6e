namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;
	using Welririx.Core;

	/// <summary>
	/// The AssetServiceInspTypeObsSevInfoApplet class handles service inspection observation
	/// severity methods
	/// </summary>
	public class CULServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBSEV
		{

			// Must match the severity moniker registered by CULInspectionTypeApplet.
			get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeObSeverity";}
		}

		/// <summary>
		/// This method sets the local defaults
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The severity collection is registered under the key "ObsSeverity".
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return result;
		}
	}
}

namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;
	using Welririx.Core;

	/// <summary>
	/// The AssetServiceInspTypeObsInfoApplet class handles service inspection obs for 
	/// types
	/// </summary>
	public class CULServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Street.CULServiceInspectionTypeObservation";}
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get { return "Welririx.AssetManagement.Street.CULServiceObsDetailPopApplet";}
		}

		/// <summary>
		/// This method initialize the local defaults
		/// </summary>
		/// <returns></returns>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// The keys come from the base class constants, so renaming them there keeps these two
			// registrations in sync.
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionTypeObservation", m_CL_OBSERVATION);
			return result;
		}
	}
}

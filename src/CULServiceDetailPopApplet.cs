namespace Welririx.AssetManagement.Street
{
	using Welririx.AssetManagement;
	using Welririx.Core;
	
	/// <summary>
	/// The AssetServiceDetailPopApplet class handles service inspection details
	/// </summary>
	public class CULServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
	{		
		#region Properties
		/// <summary>
		/// The moniker, page select applet and create applet named here must all name existing
		/// culvert classes.
		/// </summary>
		protected override string m_MON_SERVINSPDETAIL
		{
			//Return the moniker name of the component for service inspection detail
			get { return "Welririx.AssetManagement.Street.CULServiceInspectionDetail";}
		}
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			//Return the moniker name of service inspection detail page select applet
			get { return "Welririx.AssetManagement.Street.CULServiceDetailPageSelectApplet"; }
		}
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			//Return the moniker name of service inspection detail create applet
			get { return "Welririx.AssetManagement.Street.CULCreateServiceTypeDetailApplet"; }
		}
		#endregion Properties

		#region Methods
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Adds the detail component under "ServiceInspDetail", matching
			// CULCreateServiceTypeDetailApplet.
			base.CompList.Add("Welririx.AssetManagement.Street.CULServiceInspectionDetail",
														"ServiceInspDetail");

			return result;
		}
		#endregion Methods
	}
}

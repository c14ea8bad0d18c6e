/*
 * Points the shared observation creation applet at the SGNL search applets and business objects
 * through string overrides. It also adds the single SGNL observation to the component list the
 * base builds. The moniker strings match those in SGNLCreateServiceInspApplet, so both creation
 * flows work with the same SGNL types.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Data;
using Welririx.UI.Web.Controls;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLCreateServiceInspObsApplet.
	/// </summary>
	//##ModuleId=3B35A1E03A60
	public class SGNLCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		//##ModuleId=3B35A1E03A9A
		protected override string m_APP_SEVERSEARCH
		{
			//##ModuleId=3B35A1E03AA8
            get { return "Welririx.AssetManagement.Street.SGNLServiceObsSeveritySearchApplet"; }
		}

		//##ModuleId=3B35A1E03B35
		protected override string m_APP_OBSSEARCH
		{
			//##ModuleId=3B35A1E03B43
            get { return "Welririx.AssetManagement.Street.SGNLServiceObsSearchApplet"; }
		}

		//##ModuleId=3B35A1E03BD2
		protected override string m_APP_COMPTYPESEARCH
		{
			//##ModuleId=3B35A1E03BE0
            get { return "Welririx.AssetManagement.Street.SGNLCompTypeSearchApplet"; }
		}

		//##ModuleId=3B35A1E03C6F
		protected override string m_MON_SERVINSPTYPEOBS
		{
			//##ModuleId=3B35A1E03C7D
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObservation"; }
		}

		//##ModuleId=3B35A1E03D12
		protected override string m_MON_SERVINSPTYPESEV
		{
			//##ModuleId=3B35A1E03D20
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObSeverity"; }
		}

        //##ModuleId=3B35A1E03DB5
        protected override string m_MON_SERVINSP
        {
            //##ModuleId=3B35A1E03DC3
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspection"; }
        }

        //##ModuleId=3B35A1E03E58
        protected override string m_MON_SAMPLEUNIT
        {
            //##ModuleId=3B35A1E03E66
            get { return "Welririx.AssetManagement.Street.SGNLInspectionSampleUnit"; }
        }

		//##ModuleId=3B35A1E03F00
		protected override Result SetDefaultValues() {
			// The base defaults run first, and their Result is returned unchanged. Only the
			// observation is added, under the same name ServiceInspObservation that the inspection
			// creation applet uses.
			Result resultObj = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionObservation", "ServiceInspObservation");
			// The outcome of the Add call has no effect on the Result returned.
			return resultObj;
		}

		//##ModuleId=3B35A1E04401
		public SGNLCreateServiceInspObsApplet()
		{}
	}
}

/*
 * Points the shared severity info applet at the SGNL observation severity object. After the base
 * defaults it registers the SGNL severity collection as ObsSeverity.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	///		Summary description for SGNLServiceInspTypeObsSevInfoApplet.
	/// </summary>
	//##ModuleId=3B35A1E01919
	public class SGNLServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		//##ModuleId=3B35A1E0194B
		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			//##ModuleId=3B35A1E01959
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObSeverity";}
		}
		//##ModuleId=3B35A1E019CD
		protected override Welririx.Core.Result SetDefaultValues() {
			// The base defaults run first, and the addition does not change the Result returned.
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return resultObj;
		}

		//##ModuleId=3B35A1E01A86
		public SGNLServiceInspTypeObsSevInfoApplet()
		{}
	}
}

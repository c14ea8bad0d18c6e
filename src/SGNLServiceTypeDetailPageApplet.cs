/*
 * Makes the shared service type detail page use the SGNL detail creation applet. After the base
 * defaults it registers the SGNL inspection type detail collection as DetailLinks, returning the
 * base Result unchanged.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLServiceTypeDetailPageApplet.
	/// </summary>
	//##ModuleId=3B35A1E10030
	public class SGNLServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		//##ModuleId=3B35A1E1006B
		protected override string m_APP_CREATESERVDETAIL
		{
			//##ModuleId=3B35A1E10078
			get {return "Welririx.AssetManagement.Street.SGNLCreateServiceTypeDetailApplet";}
		}
		//##ModuleId=3B35A1E100C0
		protected override Welririx.Core.Result SetDefaultValues() {
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionTypeDetailCollection", "DetailLinks");
			return resultObj;
		}

		//##ModuleId=3B35A1E10110
		public SGNLServiceTypeDetailPageApplet()
		{}
	}
}

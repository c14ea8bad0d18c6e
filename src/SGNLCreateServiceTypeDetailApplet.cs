/*
 * Makes the shared service type detail creation applet use the SGNL detail object and the SGNL
 * detail popup applet. It adds the SGNL inspection detail to the base component list.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Security;
using Welririx.Security.Data;

namespace Welririx.AssetManagement.Street {
	//##ModuleId=3B35A1E0027F
	public class SGNLCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		//##ModuleId=3B35A1E002B9
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			//##ModuleId=3B35A1E002C7
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeDetail";}
		}

		//##ModuleId=3B35A1E00323
		protected override string m_APP_SERVDETAILPOP
		{
			//##ModuleId=3B35A1E00331
			get {return "Welririx.AssetManagement.Street.SGNLServiceDetailPopApplet";}
		}
		//##ModuleId=3B35A1E0038D
		protected override Welririx.Core.Result SetDefaultValues() {
			// The base Result is returned as is. The ServiceInspDetail entry matches the one
			// SGNLServiceDetailPopApplet adds.
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionDetail", "ServiceInspDetail");
			return resultObj;
		}

		//##ModuleId=3B35A1E00405
		public SGNLCreateServiceTypeDetailApplet()
		{}
	}
}

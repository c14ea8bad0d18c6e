/*
 * Binds the shared inspection type applet to Street Signal. m_AssetType returns 74, the m_MON_
 * properties name the SGNL inspection type, index, observation and severity objects, and the
 * m_APP_ properties name the SGNL applets for each part of an inspection type.
 * SGNLLookupServiceInspApplet and SGNLServiceInspIndexInfoApplet return the same 74, so the value
 * should be kept in step across them. SetDefaultValues adds four SGNL objects to the component
 * list after the base defaults.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	//##ModuleId=3B35A1E2034A
	public class SGNLInspectionTypeApplet : AssetInspectionTypeApplet
	{
		//##ModuleId=3B35A1E2037E
		protected override int m_AssetType {
			//##ModuleId=3B35A1E2038C
			get { return 74; }
		}

		//##ModuleId=3B35A1E203B1
		protected override string m_MON_SERVINSPTYPEOBS {
			//##ModuleId=3B35A1E203BE
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObservation";}
		}

		//##ModuleId=3B35A1E20482
		protected override string m_MON_SERVINSPTYPESEV {
			//##ModuleId=3B35A1E20493
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObSeverity";}
		}

		//##ModuleId=3B35A1E20513
		protected override string m_MON_SERVINSPTYPE {
			//##ModuleId=3B35A1E20524
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspectionType";}
		}

		//##ModuleId=3B35A1E205A4
		protected override string m_MON_SERVINSPTYPENDX {
			//##ModuleId=3B35A1E205B6
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeIndex";}
		}

		//##ModuleId=3B35A1E20635
		protected override string m_APP_SERVINSPINFO {
			//##ModuleId=3B35A1E20646
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspTypeInfoApplet";}
		}

		//##ModuleId=3B35A1E206E1
		protected override string m_APP_SERVINSPTYPEINFO {
			//##ModuleId=3B35A1E206F2
			get {return "Welririx.AssetManagement.Street.SGNLServInspTypeDetailApplet";}
		}

		//##ModuleId=3B35A1E207A0
		protected override string m_APP_SERVINSPTYPENDXINFO {
			//##ModuleId=3B35A1E207B2
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspIndexInfoApplet";}
		}

		//##ModuleId=3B35A1E20854
		protected override string m_APP_SERVINSPTYPEDETAIL {
			//##ModuleId=3B35A1E20866
			get {return "Welririx.AssetManagement.Street.SGNLServiceTypeDetailPageApplet";}
		}

		//##ModuleId=3B35A1E20917
		protected override string m_APP_SERVINSPTYPEOBSINFO {
			//##ModuleId=3B35A1E20929
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspTypeObsInfoApplet";}
		}

		//##ModuleId=3B35A1E209C3
		protected override string m_APP_SERVINSPTYPEOBSDETAIL {
			//##ModuleId=3B35A1E209D5
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspTypeObsDetailApplet";}
		}

		//##ModuleId=3B35A1E20A85
		protected override string m_APP_SERVINSPTYPESEVINFO {
			//##ModuleId=3B35A1E20A97
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspTypeObsSevInfoApplet";}
		}

		//##ModuleId=3B35A1E20B3F
		protected override string m_APP_SERVINSPTYPECOMPINFO {
			//##ModuleId=3B35A1E20B51
			get {return "Welririx.AssetManagement.Street.SGNLServiceInspCompInfoApplet";}
		}

		//##ModuleId=3B35A1E20C16
		protected override Welririx.Core.Result SetDefaultValues() {
			// The base list is filled first and its Result is returned. The four additions below
			// run regardless of that Result.
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			// Observation and severity are registered under ServInsp-prefixed names here.
			// ServiceInspType keeps the same name the create and update inspection applets use.
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionType", "ServiceInspType");
			// The component type link uses the SGNLServiceInspectionTypeComp moniker, which
			// SGNLCompTypeSearchApplet also returns from m_MON_INSPTYPECOMP.
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionTypeComp", "ServInspTypeComp");
			return resultObj;
		}
		//##ModuleId=3B35A1E20C96
		public SGNLInspectionTypeApplet() {
		}
	}
}

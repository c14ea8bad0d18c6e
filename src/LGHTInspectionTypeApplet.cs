/*
 * Configures the shared inspection-type maintenance applet for street lights. It supplies the
 * asset type number, the monikers of the inspection type and its index, observation and severity
 * records, and the light applets opened for type info, detail, index, observation, severity and
 * component information. SetDefaultValues then registers four light components in CompList once
 * the base defaults are in place.
 */
namespace Welririx.AssetManagement.Street {
	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Security;
	using Welririx.Security.Authentication;
	using Welririx.Security.Authentication.Business;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	using Welririx.DB;
	
	public class LGHTInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet {

		/// <summary>
		/// Returns the same asset type number as the light lookup and index-info applets, so a
		/// change here should be made in all three.
		/// </summary>
		protected override int m_AssetType {
			get { return 73; }
		}

		protected override string m_MON_SERVINSPTYPEOBS {
			get { return LGHTMoniker.LGHTServiceInspectionTypeObservation; }
		}
		protected override string m_MON_SERVINSPTYPESEV {
			get { return LGHTMoniker.LGHTServiceInspectionTypeObSeverity;  }
		}
		protected override string m_MON_SERVINSPTYPE {
			get { return LGHTMoniker.LGHTServiceInspectionType; }
		}
		protected override string m_MON_SERVINSPTYPENDX {
			get { return LGHTMoniker.LGHTServiceInspectionTypeIndex; }
		}

		protected override string m_APP_SERVINSPINFO {
			get { return LGHTMoniker.LGHTServiceInspTypeInfoApplet; }
		}
		protected override string m_APP_SERVINSPTYPEINFO {
			get { return LGHTMoniker.LGHTServInspTypeDetailApplet; }
		}
		protected override string m_APP_SERVINSPTYPENDXINFO {
			get { return LGHTMoniker.LGHTServiceInspIndexInfoApplet; }
		}
		protected override string m_APP_SERVINSPTYPEDETAIL {
			get { return LGHTMoniker.LGHTServiceTypeDetailPageApplet; }
		}
		protected override string m_APP_SERVINSPTYPEOBSINFO {
			get { return LGHTMoniker.LGHTServiceInspTypeObsInfoApplet; }
		}
		protected override string m_APP_SERVINSPTYPEOBSDETAIL {
			get { return LGHTMoniker.LGHTServiceInspTypeObsDetailApplet; }
		}
		protected override string m_APP_SERVINSPTYPESEVINFO {
			get { return LGHTMoniker.LGHTServiceInspTypeObsSevInfoApplet; }
		}
		protected override string m_APP_SERVINSPTYPECOMPINFO {
			get { return LGHTMoniker.LGHTServiceInspCompInfoApplet; }
		}
		
		/// <summary>
		/// Adds the observation, severity, type and type-component entries in that order after the
		/// base call; the returned Result is the base one, unaffected by the Add calls.
		/// </summary>
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionTypeObservation, "ServInspTypeObs");
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionTypeObSeverity, "ServInspTypeSev");
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionType, "ServiceInspType");
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionTypeComp, "ServInspTypeComp");
			return result;
		}

	}
}

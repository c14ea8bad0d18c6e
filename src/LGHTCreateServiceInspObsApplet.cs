/*
 * Points the shared create-observation applet at street-light records: the severity, observation
 * and component-type search applets it opens, and the type observation, severity, inspection and
 * sample unit monikers, all the same ones the create-inspection applet uses. SetDefaultValues adds
 * the light observation component on top of the base defaults.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet {
		protected override string m_APP_SEVERSEARCH {
			get { return LGHTMoniker.LGHTServiceObsSeveritySearchApplet; }
		}
		protected override string m_APP_OBSSEARCH {
			get { return LGHTMoniker.LGHTServiceObsSearchApplet; }
		}
		protected override string m_APP_COMPTYPESEARCH {
			get { return LGHTMoniker.LGHTCompTypeSearchApplet; }
		}
		protected override string m_MON_SERVINSPTYPEOBS {
			get { return LGHTMoniker.LGHTServiceInspectionTypeObservation; }
		}
		protected override string m_MON_SERVINSPTYPESEV {
			get { return LGHTMoniker.LGHTServiceInspectionTypeObSeverity; }
		}
		protected override string m_MON_SERVINSP {
			get { return LGHTMoniker.LGHTServiceInspection; }
		}
		protected override string m_MON_SAMPLEUNIT {
			get { return LGHTMoniker.LGHTInspectionSampleUnit; }
		}
		/// <summary>
		/// Returns the base result; the added entry does not change it.
		/// </summary>
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionObservation, "ServiceInspObservation");
			return result;
		}
	}
}

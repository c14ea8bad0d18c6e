/*
 * Configures the shared observation-info applet for lights with the type-observation moniker and
 * the observation detail pop-up applet. Unlike its siblings, it registers components under names
 * read from the base members m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION, so renaming those bindings
 * happens in the base class.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet {
				
		protected override string m_MON_SERVINSPTYPEOBS {
			get { return LGHTMoniker.LGHTServiceInspectionTypeObservation; }
		}
		protected override string m_APP_SERVDETAILPOP {
			get { return LGHTMoniker.LGHTServiceObsDetailPopApplet; }
		}
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionTypeObservationCollection, m_CL_SERVINSPTYPEOBS);
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionTypeObservation, m_CL_OBSERVATION);
			return result;
		}
	}
}

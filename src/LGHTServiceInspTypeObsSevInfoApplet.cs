/*
 * Points the shared severity-info applet at the light observation severity moniker and, after the
 * base defaults, registers the light severity collection in CompList under "ObsSeverity"; the base
 * result is returned as is.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet {

		protected override string m_MON_SERVINSPTYPEOBSEV {
			get { return LGHTMoniker.LGHTServiceInspectionTypeObSeverity; }
		   }
		   	

		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionTypeObSeverityCollection, "ObsSeverity");
			return result;
		}
	}
}

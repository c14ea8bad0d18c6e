/*
 * Configures the shared create-service-inspection applet for street lights. Each override returns
 * a fixed light page path, asset label, access-group path, record moniker or applet moniker for
 * the base class to use when it builds and saves an inspection. SetDefaultValues runs the base
 * defaults first and then registers the light inspection, index history, inspection type and
 * observation components in CompList under the names the applet binds them to.
 */
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class LGHTCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet {

		/// <summary>
		/// Built on PagePath, so the create page resolves under the Light folder of whatever root
		/// the base applet reports; the next property repeats only the file name of this path.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP { 
			get { return PagePath + "/Light/LGHTCreateServiceInspection.aspx"; }
		}
		protected override string m_PAGE_CREATESERVINSPNAME { 
			get { return "LGHTCreateServiceInspection.aspx"; }
		}

		
		protected override string m_ASSETNAME {
			get { return "Street Light"; }
		}
		protected override string m_ASSETTYPE { 
			get { return "streetlight"; }
		}
		/// <summary>
		/// The trailing slash is part of the value, and the update and type-info applets return the
		/// same string, so a change here should be made in all three.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath { 
			get { return "Asset Management/Street/Light/Inspections/"; }
		}
		protected override string m_MON_SERVINSPTYPE {
			get { return LGHTMoniker.LGHTServiceInspectionType; }
		}
		protected override string m_MON_SERVINSPTYPEDETAIL {
			get { return LGHTMoniker.LGHTServiceInspectionTypeDetail; }
		}
		protected override string m_MON_SERVINSP { 
			get { return LGHTMoniker.LGHTServiceInspection; }
		}
		protected override string m_MON_INDXHIST { 
			get { return LGHTMoniker.LGHTIndexHistory; }
		}
		protected override string m_MON_SERVINSPTYPEINDX { 
			get { return LGHTMoniker.LGHTServiceInspectionTypeIndex; }
		}
		protected override string m_MON_SERVINSPTYPEOBS { 
			get { return LGHTMoniker.LGHTServiceInspectionTypeObservation; }
		}
		protected override string m_MON_SERVINSPTYPESEV { 
			get { return LGHTMoniker.LGHTServiceInspectionTypeObSeverity; }
		}
		protected override string m_MON_SERVINSPOBS { 
			get { return LGHTMoniker.LGHTServiceInspectionObservation; }
		}
		protected override string m_MON_SAMPLEUNIT { 
			get { return LGHTMoniker.LGHTInspectionSampleUnit; }
		}
		protected override string m_APP_INFOVIEWER { 
			get { return LGHTMoniker.LGHTUpdateServiceInspApplet; }
		}
		protected override string m_APP_INFOBUTTON { 
			get { return LGHTMoniker.LGHTOpenInstructionApplet; }
		}
		protected override string m_APP_SEVERSEARCH {
			get { return LGHTMoniker.LGHTServiceObsSeveritySearchApplet; }
		}
		protected override string m_APP_OBSSEARCH {
			get { return LGHTMoniker.LGHTServiceObsSearchApplet; }
		}
		protected override string m_APP_COMPTYPESEARCH {
			get { return LGHTMoniker.LGHTCompTypeSearchApplet; }
		}

		/// <summary>
		/// The base defaults run before the light entries are added, and the base Result is
		/// returned untouched by the Add calls; each entry pairs a light moniker with a binding
		/// name, for example the light service inspection under "ServiceInsp".
		/// </summary>
		protected override Result SetDefaultValues() {
			Result result = base.SetDefaultValues();
			this.CompList.Add(LGHTMoniker.LGHTServiceInspection, "ServiceInsp");
			this.CompList.Add(LGHTMoniker.LGHTIndexHistoryCollection, "IndexHistories");
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionType, "ServiceInspType");
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionObservationCollection, "ServiceInspObservations");
			this.CompList.Add(LGHTMoniker.LGHTServiceInspectionObservation, "ServiceInspObservation");
			return result;
		}
	}
}

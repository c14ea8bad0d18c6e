/*
 * Configures the inherited create-service-inspection applet for street landscape assets. It
 * overrides string properties to supply the landscape page path and name, asset labels, the
 * inspection access group path and component monikers. It also names the applets opened from the
 * page for the info viewer, instructions, observation search, severity search and component-type
 * search. SetDefaultValues runs the base setup first and then registers the landscape inspection,
 * index history, inspection type and observation components under the names the page binds to.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.McTypes;
using Welririx.Exceptions;
using Welririx.Core.Data;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.Service;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LANDCreateServiceInspApplet.
	/// </summary>
	public class LANDCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		#region Protected Properties
		/// <summary>
		/// Joins the inherited PagePath with the Landscape subfolder. The next property repeats the
		/// file name that ends this path.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP {  get  { return PagePath + "/Landscape/LANDCreateServiceInspection.aspx"; }  }
		protected override string m_PAGE_CREATESERVINSPNAME {  get  { return "LANDCreateServiceInspection.aspx"; }  }
		protected override string m_ASSETNAME {  get  { return "Street Landscape"; }  }
		protected override string m_ASSETTYPE {  get  { return "landscape"; }  }
		
		/// <summary>
		/// Ends with a slash and has the same value as the override in LANDUpdateServiceInspApplet,
		/// so both applets point at the same inspection access group folder.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath 
		{
			get { return "Asset Management/Street/Landscape/Inspections/"; }
		}
		protected override string m_MON_SERVINSPTYPE 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionType"; }
		}  
		protected override string m_MON_SERVINSPTYPEDETAIL 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeDetail"; }
		}
		protected override string m_MON_SERVINSP 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceInspection"; }
		}  
		protected override string m_MON_INDXHIST 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDIndexHistory"; }
		}
		protected override string m_MON_SERVINSPTYPEINDX 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeIndex"; }
		} 
		protected override string m_MON_SERVINSPTYPEOBS 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeObservation"; }
		}  
		protected override string m_MON_SERVINSPTYPESEV 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeObSeverity"; }
		} 
		protected override string m_MON_SERVINSPOBS 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionObservation"; }
		}  
		protected override string m_MON_SAMPLEUNIT 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDInspectionSampleUnit"; }
		} 
		
		/// <summary>
		/// Names the landscape update applet defined in this document as the viewer applet for the
		/// inspection.
		/// </summary>
		protected override string m_APP_INFOVIEWER 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDUpdateServiceInspApplet"; }
		}  
		protected override string m_APP_INFOBUTTON 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDOpenInstructionApplet"; }
		}
		protected override string m_APP_SEVERSEARCH 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceObsSeveritySearchApplet"; }
		} 
		protected override string m_APP_OBSSEARCH 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDServiceObsSearchApplet"; }
		} 
		protected override string m_APP_COMPTYPESEARCH 
		{ 
			get { return "Welririx.AssetManagement.Street.LANDCompTypeSearchApplet"; }
		} 
		#endregion

		#region Protected Methods
		protected override Result SetDefaultValues()
		{
			// The base defaults are set before the Add calls, and only the base Result is
			// returned. The Add calls below do not change res.
			Result res = base.SetDefaultValues();

			// ADD COMPONENTS FOR THIS APPLET'S VIRTUAL COMPONENT
			this.CompList.Add("Welririx.AssetManagement.Street.LANDServiceInspection", "ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Street.LANDIndexHistoryCollection", "IndexHistories");
			this.CompList.Add("Welririx.AssetManagement.Street.LANDServiceInspectionType", "ServiceInspType");
	
			// Observations are registered twice: the collection moniker under a plural name and
			// the single-item moniker under a singular name, so the page can bind to both.
			this.CompList.Add("Welririx.AssetManagement.Street.LANDServiceInspectionObservationCollection", "ServiceInspObservations");
			this.CompList.Add("Welririx.AssetManagement.Street.LANDServiceInspectionObservation", "ServiceInspObservation");
			return res;
		}
		#endregion
	}
}

/*
 * Configures the inherited service-inspection creation applet for street trees. Its properties
 * give the page path and file name, the asset display name and type word, the access group path
 * for inspection types, the component monikers it works with, and the applet monikers for the info
 * viewer, the info button and the searches. Each applet moniker names a class in this namespace,
 * such as TRUpdateServiceInspApplet or TRCompTypeSearchApplet. SetDefaultValues lets the base
 * class populate CompList first and then adds the tree components under fixed keys.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Management;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	public class TRCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		protected override string			m_PAGE_CREATESERVINSP
		{
			get 
			{
				// Built from PagePath on each read, so it follows whatever PagePath holds; the
				// file part matches m_PAGE_CREATESERVINSPNAME.
				return this.PagePath + "/Tree/TRCreateServiceInspection.aspx";
			}
		}
		protected override string			m_PAGE_CREATESERVINSPNAME
		{
			get 
			{
				return "TRCreateServiceInspection.aspx";
			}
		}
		protected override string			m_ASSETNAME
		{
			get 
			{
				return "Street Tree";
			}
		}
		protected override string			m_ASSETTYPE
		{
			get 
			{
				return "tree";
			}
		}

		protected override string			m_InspTypeAccessGroupPath
		{
			get 
			{
				// Same path string as in TRUpdateServiceInspApplet and
				// TRServiceInspTypeInfoApplet; the trailing slash is part of the value.
				return "Asset Management/Street/Tree/Inspections/";
			}
		}

		protected override string			m_MON_SERVINSPTYPE
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionType";
			}
		}
		protected override string			m_MON_SERVINSPTYPEDETAIL
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeDetail";
			}
		}
		protected override string			m_MON_SERVINSP
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspection";
			}
		}
		protected override string			m_MON_INDXHIST
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRIndexHistory";
			}
		}
		protected override string			m_MON_SERVINSPTYPEINDX
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeIndex";
			}
		}
		protected override string			m_MON_SERVINSPTYPEOBS
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeObservation";
			}
		}
		protected override string			m_MON_SERVINSPTYPESEV
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeObSeverity";
			}
		}		
		protected override string			m_MON_SERVINSPOBS
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionObservation";
			}
		}
		protected override string			m_MON_SAMPLEUNIT
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRInspectionSampleUnit";
			}
		}
		protected override string			m_APP_INFOVIEWER
		{
			get 
			{
				// Points at TRUpdateServiceInspApplet, whose CompList uses the same ServiceInsp,
				// IndexHistories and ServiceInspType keys that are added below.
				return "Welririx.AssetManagement.Street.TRUpdateServiceInspApplet";
			}
		}
		protected override string			m_APP_INFOBUTTON
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TROpenInstructionApplet";
			}
		}
		protected override string			m_APP_SEVERSEARCH
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceObsSeveritySearchApplet";
			}
		}
		protected override string			m_APP_OBSSEARCH
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceObsSearchApplet";
			}
		}
		protected override string			m_APP_COMPTYPESEARCH
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRCompTypeSearchApplet";
			}
		}


		protected override Result SetDefaultValues()
		{
			// Base entries go in first, and the Result returned is the base one, because the Add
			// calls below do not change it.
			Result result = base.SetDefaultValues();
			
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspection", "ServiceInsp" );
			CompList.Add ( "Welririx.AssetManagement.Street.TRIndexHistoryCollection", "IndexHistories" );
			//Hard-coded watch lists
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionType", "ServiceInspType" );
			// Both the observation collection and a single observation are registered, under a
			// plural and a singular key.
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionObservationCollection", "ServiceInspObservations" );
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionObservation", "ServiceInspObservation" );

			return result;

		}
	}
}

/*
 * Configures the inherited inspection-type applet for trees. Besides the asset type number, its
 * properties name the type, index, observation and severity component monikers and a set of applet
 * monikers for the info and detail views. Each applet named is a class in this namespace, such as
 * TRServiceInspTypeInfoApplet or TRServiceInspCompInfoApplet. SetDefaultValues registers four
 * inspection-type components in CompList after the base defaults.
 */
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for TRInspectionTypeApplet.
	/// </summary>
	public class TRInspectionTypeApplet : AssetInspectionTypeApplet
	{
		/// <summary>
		/// Identifies the asset type: 36
		/// </summary>
		protected override int				m_AssetType
		{
			get 
			{
				// The same value is returned by m_AssetType in TRServiceInspIndexInfoApplet and
				// TRLookupServiceInspApplet.
				return 36;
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
		protected override string			m_MON_SERVINSPTYPE
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionType";
			}
		}
		protected override string			m_MON_SERVINSPTYPENDX
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeIndex";
			}
		}
		protected override string			m_APP_SERVINSPINFO
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspTypeInfoApplet";
			}
		}
		protected override string			m_APP_SERVINSPTYPEINFO
		{
			get 
			{
				// m_APP_SERVINSPTYPEINFO names TRServInspTypeDetailApplet, while the type info
				// applet itself is set on m_APP_SERVINSPINFO above.
				return "Welririx.AssetManagement.Street.TRServInspTypeDetailApplet";
			}
		}
		protected override string			m_APP_SERVINSPTYPENDXINFO
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspIndexInfoApplet";
			}
		}
		protected override string			m_APP_SERVINSPTYPEDETAIL
		{
			get 
			{
				// Names TRServiceTypeDetailPageApplet, whose own create-detail property in turn
				// points at TRCreateServiceTypeDetailApplet.
				return "Welririx.AssetManagement.Street.TRServiceTypeDetailPageApplet";
			}
		}

		protected override string			m_APP_SERVINSPTYPEOBSINFO
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspTypeObsInfoApplet";
			}
		}
		protected override string			m_APP_SERVINSPTYPEOBSDETAIL
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspTypeObsDetailApplet";
			}
		}
		protected override string			m_APP_SERVINSPTYPESEVINFO
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspTypeObsSevInfoApplet";
			}
		}
		protected override string			m_APP_SERVINSPTYPECOMPINFO
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspCompInfoApplet";
			}
		}

		/// <summary>
		/// Populates the CompList
		/// </summary>
		/// <returns>Success</returns>
		protected override Result SetDefaultValues()
		{
			// The base Result is returned unchanged; the four Add calls after it do not affect it.
			Result result = base.SetDefaultValues();

			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionTypeObservation", "ServInspTypeObs" );
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionTypeObSeverity", "ServInspTypeSev" );
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionType", "ServiceInspType" );
			// This component moniker is the same one TRCompTypeSearchApplet returns from
			// m_MON_INSPTYPECOMP.
			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionTypeComp", "ServInspTypeComp" );

			return result;
		}
	}
}

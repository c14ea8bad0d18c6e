/*
 * Configures the landscape inspection type applet by giving AssetInspectionTypeApplet a fixed
 * asset type number, the full type names of its data components (m_MON_) and of the applets it
 * opens (m_APP_), and four components added after the base defaults. All behaviour stays in the
 * base class; these strings are not checked by the compiler.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;

using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.Property;
using Welririx.LandManagement;
using Welririx.AssetManagement.Street;
using Welririx.Security.Authentication;



namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for LANDInspectionTypeApplet.
	/// </summary>
	public class LANDInspectionTypeApplet: Welririx.AssetManagement.AssetInspectionTypeApplet
	{
		// Returns the asset type that this is for
		override protected int m_AssetType
		{
			// LANDServiceInspIndexInfoApplet returns the same 14, so changing one without the
			// other leaves the two applets on different asset types.
			get { return 14; }
		}

		override protected string m_MON_SERVINSPTYPEOBS
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeObservation";}
		}

		override protected string m_MON_SERVINSPTYPESEV
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeObSeverity";}
		}

		override protected string m_MON_SERVINSPTYPE
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionType";}
		}

		override protected string m_MON_SERVINSPTYPENDX
		{
			get {return "Welririx.AssetManagement.Street.LANDServiceInspectionTypeIndex";}
		}

		/// <summary>
		/// Each m_APP_ override below names a LAND applet class by full type name; a misspelling
		/// only shows when the string is used at run time.
		/// </summary>
		override protected string m_APP_SERVINSPINFO
		{
			get { return "Welririx.AssetManagement.Street.LANDServiceInspTypeInfoApplet"; }
		}

		override protected string m_APP_SERVINSPTYPEINFO
		{
			get { return "Welririx.AssetManagement.Street.LANDServInspTypeDetailApplet"; }
		}

		override protected string m_APP_SERVINSPTYPENDXINFO
		{
			get { return "Welririx.AssetManagement.Street.LANDServiceInspIndexInfoApplet"; }
		}

		override protected string m_APP_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Street.LANDServiceTypeDetailPageApplet"; }
		}

		override protected string m_APP_SERVINSPTYPEOBSINFO
		{
			get { return "Welririx.AssetManagement.Street.LANDServiceInspTypeObsInfoApplet"; }
		}

		override protected string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get { return "Welririx.AssetManagement.Street.LANDServiceInspTypeObsDetailApplet"; }
		}

		override protected string m_APP_SERVINSPTYPESEVINFO
		{
			get { return "Welririx.AssetManagement.Street.LANDServiceInspTypeObsSevInfoApplet"; }
		}

		override protected string m_APP_SERVINSPTYPECOMPINFO
		{
			get { return "Welririx.AssetManagement.Street.LANDServiceInspCompInfoApplet"; }
		}

		override protected Result SetDefaultValues()
		{
			// Three of the four type names added here equal m_MON_SERVINSPTYPEOBS,
			// m_MON_SERVINSPTYPESEV and m_MON_SERVINSPTYPE; ServiceInspectionTypeComp has no
			// m_MON_ counterpart here. The base Result is what is returned.
			Result result = base.SetDefaultValues();
			//add street specific components
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionTypeObservation",
				"ServInspTypeObs");
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionTypeObSeverity",
				"ServInspTypeSev");
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionType",
				"ServiceInspType");
			CompList.Add(
				"Welririx.AssetManagement.Street.LANDServiceInspectionTypeComp",
				"ServInspTypeComp");
			return result;
		}
	}
}

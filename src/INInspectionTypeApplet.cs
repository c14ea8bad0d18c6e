/*
 * Specializes the shared inspection-type applet for the Street IN types. Each moniker and applet
 * property returns a fully qualified class name in Welririx.AssetManagement.Street, which the base
 * class gets through these overrides. SetDefaultValues then adds four components to CompList.
 * Nothing checks these strings at compile time, so renaming or moving one of the named classes
 * means editing its string here as well.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Applets;
using Welririx.Security;
using Welririx.PropertyInventory;
using System.Web;
using Welririx.Core.UOM;
using Welririx.Server.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{ 
	public class INInspectionTypeApplet : AssetInspectionTypeApplet
	{
		#region Overridden Properties		
		/// <summary>
		/// Fixed asset type code. INServiceInspIndexInfoApplet returns the same value.
		/// </summary>
		protected override int m_AssetType
		{
			get{return 13;}
		}
		#endregion

		#region Applets Names
		/// <summary>
		/// The m_MON_ values name component classes and the m_APP_ values name applet classes. Each
		/// string must match the full class name exactly.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionTypeObservation";}
		}
		
		protected override string m_MON_SERVINSPTYPESEV
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionTypeObSeverity";}
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionType";}
		}

		protected override string m_MON_SERVINSPTYPENDX
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionTypeIndex";}
		}

		protected override string m_APP_SERVINSPINFO
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspTypeInfoApplet";}
		}
	
		protected override string m_APP_SERVINSPTYPEINFO
		{
			get{return "Welririx.AssetManagement.Street.INServInspTypeDetailApplet";}
		}

		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspIndexInfoApplet";}
		}

		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get{return "Welririx.AssetManagement.Street.INServiceTypeDetailPageApplet";}
		}

		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspTypeObsInfoApplet";}
		}

		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspTypeObsDetailApplet";}
		}

		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspTypeObsSevInfoApplet";}
		}

		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspCompInfoApplet";}
		}

		#endregion

		#region "Overrides"

		/// <summary>
		/// The base defaults come first, and the four Add calls run even if the base result failed.
		/// Three of the added classes match monikers returned above, while
		/// INServiceInspectionTypeComp appears only here.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionTypeComp", "ServInspTypeComp");
			return res;
		}
		#endregion
	}
}

/*
 * Adapts the inherited inspection-type maintenance applet to street appurtenance. It supplies an
 * integer asset type, four component monikers (type, index, observation and severity) and eight
 * applet names for the info and detail panels. SetDefaultValues appends four moniker-to-alias
 * entries after the base defaults. Each applet name is a class in this namespace, so renaming one
 * of those classes means changing its string here.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPInspectionTypeApplet.
	/// </summary>
	public class APPInspectionTypeApplet : AssetManagement.AssetInspectionTypeApplet
	{
		/// <summary>
		/// APPLookupServiceInspApplet and APPServiceInspIndexInfoApplet use the same value, so
		/// change all three together.
		/// </summary>
		protected override int m_AssetType	{	get	{	return	16;	}	}

		protected override string m_MON_SERVINSPTYPEOBS	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeObservation";	}	}
		protected override string m_MON_SERVINSPTYPESEV	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeObSeverity";	}	}
		protected override string m_MON_SERVINSPTYPE	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionType";			}	}
		protected override string m_MON_SERVINSPTYPENDX	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeIndex";		}	}

		protected override string m_APP_SERVINSPINFO			{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspTypeInfoApplet";	}	}
		/// <summary>
		/// Property names and class names do not pair one to one: this TYPEINFO slot holds the type
		/// detail applet, while SERVINSPINFO holds the type info applet.
		/// </summary>
		protected override string m_APP_SERVINSPTYPEINFO		{	get	{	return	"Welririx.AssetManagement.Street.APPServInspTypeDetailApplet";		}	}
		protected override string m_APP_SERVINSPTYPENDXINFO		{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspIndexInfoApplet";	}	}
		protected override string m_APP_SERVINSPTYPEDETAIL		{	get	{	return	"Welririx.AssetManagement.Street.APPServiceTypeDetailPageApplet";	}	}
		protected override string m_APP_SERVINSPTYPEOBSINFO		{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspTypeObsInfoApplet";	}	}
		protected override string m_APP_SERVINSPTYPEOBSDETAIL	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspTypeObsDetailApplet";	}	}
		protected override string m_APP_SERVINSPTYPESEVINFO		{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspTypeObsSevInfoApplet";	}	}
		protected override string m_APP_SERVINSPTYPECOMPINFO	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspCompInfoApplet";	}	}

		//****************************************************************************************************

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionTypeObservation",	"ServInspTypeObs");
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionTypeObSeverity",		"ServInspTypeSev");
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionType",				"ServiceInspType");
			// This is the same component-type link moniker that APPCompTypeSearchApplet returns
			// from m_MON_INSPTYPECOMP.
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionTypeComp",			"ServInspTypeComp");
			//****************************************************************************************************

			return result;
		}
	}
}

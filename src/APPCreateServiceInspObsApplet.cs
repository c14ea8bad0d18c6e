/*
 * Points the inherited observation-creation applet at the appurtenance search applets and
 * component monikers through string overrides. SetDefaultValues adds the single observation
 * component to the base component list under the alias ServiceInspObservation. The three applet
 * names refer to search classes defined in this namespace.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Message;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPCreateServiceInspObsApplet.
	/// </summary>
	public class APPCreateServiceInspObsApplet : AssetManagement.AssetCreateServiceInspObsApplet
	{
		protected override string m_APP_SEVERSEARCH			{	get	{	return	"Welririx.AssetManagement.Street.APPServiceObsSeveritySearchApplet"	;	}	}
		protected override string m_APP_OBSSEARCH			{	get	{	return	"Welririx.AssetManagement.Street.APPServiceObsSearchApplet"			;	}	}
		/// <summary>
		/// APPCreateServiceInspApplet names the same three search applets, so renaming one of those
		/// classes means updating both files.
		/// </summary>
		protected override string m_APP_COMPTYPESEARCH		{	get	{	return	"Welririx.AssetManagement.Street.APPCompTypeSearchApplet"		;	}	}
		protected override string m_MON_SERVINSPTYPEOBS		{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeObservation"	;	}	}
		protected override string m_MON_SERVINSPTYPESEV		{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeObSeverity"			;	}	}
		protected override string m_MON_SERVINSP			{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspection"					;	}	}
		protected override string m_MON_SAMPLEUNIT			{	get	{	return	"Welririx.AssetManagement.Street.APPInspectionSampleUnit"				;	}	}

		//****************************************************************************************************

		protected override Result SetDefaultValues()
		{
			// Base defaults come first. The added alias matches the one APPCreateServiceInspApplet
			// registers for the same moniker.
			Result result = base.SetDefaultValues ();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionObservation",				"ServiceInspObservation"	);
			//****************************************************************************************************

			return result;
		}
	}
}

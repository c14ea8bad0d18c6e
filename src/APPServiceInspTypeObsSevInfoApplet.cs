/*
 * Gives the inherited severity-info applet the appurtenance severity moniker. After the base
 * defaults, SetDefaultValues registers the severity collection as ObsSeverity.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Used to add new Severity Level for Observations.
	/// </summary>
	public class APPServiceInspTypeObsSevInfoApplet : AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBSEV	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeObSeverity";	}	}

		//****************************************************************************************************
		
		protected override Result SetDefaultValues()
		{
			// The collection moniker is the single severity moniker with Collection appended.
			Result result = base.SetDefaultValues();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionTypeObSeverityCollection",	"ObsSeverity"		);
			//****************************************************************************************************

			return result;
		}
	}
}

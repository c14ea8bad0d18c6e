/*
 * Gives the inherited component-info applet the appurtenance inspection type moniker. After the
 * base defaults, SetDefaultValues registers that type as InspType.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Message;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceInspCompInfoApplet.
	/// </summary>
	public class APPServiceInspCompInfoApplet : AssetManagement.AssetServiceInspCompInfoApplet
	{
		/// <summary>
		/// This names the type component, the same moniker that SetDefaultValues registers below.
		/// </summary>
		protected override string m_MON_SERVTYPES {	get {	return "Welririx.AssetManagement.Street.APPServiceInspectionType";	}	}
	
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues ();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionType",	"InspType"		);
			//****************************************************************************************************

			return result;
		}
	}
}

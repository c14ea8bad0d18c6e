/*
 * Supplies the appurtenance detail component and the detail-popup applet name to the inherited
 * create-type-detail applet. After the base defaults, SetDefaultValues registers the inspection
 * detail component under the alias ServiceInspDetail.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPCreateServiceTypeDetailApplet.
	/// </summary>
	public class APPCreateServiceTypeDetailApplet : AssetManagement.AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeDetail";	}	}
		protected override string m_APP_SERVDETAILPOP		{	get	{	return	"Welririx.AssetManagement.Street.APPServiceDetailPopApplet";		}	}

		//****************************************************************************************************

		protected override Result SetDefaultValues()
		{
			// Base defaults run first. The added alias matches the one APPServiceDetailPopApplet
			// registers for the same moniker.
			Result result = base.SetDefaultValues();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionDetail",	"ServiceInspDetail"		);
			//****************************************************************************************************

			return result;
		}
	}
}

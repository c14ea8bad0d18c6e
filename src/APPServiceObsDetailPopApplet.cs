/*
 * Configures the inherited observation detail popup with the appurtenance observation component.
 * It uses the same page-select and create-detail applets as APPServiceDetailPopApplet and
 * overrides no methods.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Message;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceObsDetailPopApplet.
	/// </summary>
	public class APPServiceObsDetailPopApplet : AssetManagement.AssetServiceObsDetailPopApplet
	{
		protected override string m_MON_SERVINSPOBS				{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionObservation";		}	}
		protected override string m_APP_SERVINSPDETAILPAGESEL	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceDetailPageSelectApplet";	}	}
		protected override string m_APP_SERVINSPCREATEDETAIL	{	get	{	return	"Welririx.AssetManagement.Street.APPCreateServiceTypeDetailApplet";			}	}
	}
}

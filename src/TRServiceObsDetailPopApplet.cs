/*
 * Points the inherited observation detail pop-up at the tree inspection observation component, at
 * the same TRServiceDetailPageSelectApplet that TRServiceDetailPopApplet uses, and at
 * TRCreateServiceTypeDetailApplet for creating details. It adds nothing to CompList.
 */
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public class TRServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		protected override string			m_MON_SERVINSPOBS
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionObservation";
			}
		}
		protected override string			m_APP_SERVINSPDETAILPAGESEL
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceDetailPageSelectApplet";
			}
		}
		protected override string			m_APP_SERVINSPCREATEDETAIL
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRCreateServiceTypeDetailApplet";
			}
		}
	}
}

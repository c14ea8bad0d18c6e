/*
 * Gives the inherited detail-creation applet the tree detail-type moniker and
 * TRServiceDetailPopApplet as its pop-up applet. After the base defaults, it adds the tree service
 * inspection detail to CompList under ServiceInspDetail.
 */
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public class TRCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		protected override string			m_MON_SERVINSPTYPEDETAIL
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeDetail";
			}
		}
		protected override string			m_APP_SERVDETAILPOP
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceDetailPopApplet";
			}
		}


		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionDetail", "ServiceInspDetail" );

			return result;
		}
	}
}

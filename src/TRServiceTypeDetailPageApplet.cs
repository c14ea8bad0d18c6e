/*
 * Gives the inherited detail page applet TRCreateServiceTypeDetailApplet for creating details.
 * After the base defaults, it registers the tree detail collection in CompList under DetailLinks.
 * TRInspectionTypeApplet names this class.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Management;

namespace Welririx.AssetManagement.Street
{
	public class TRServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		protected override string			m_APP_CREATESERVDETAIL
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRCreateServiceTypeDetailApplet";
			}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionTypeDetailCollection", "DetailLinks" );

			return result;
		}
	}
}

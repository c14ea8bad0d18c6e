/*
 * Configures the inherited detail pop-up applet for trees. It names the detail component moniker,
 * TRServiceDetailPageSelectApplet for choosing a page, and TRCreateServiceTypeDetailApplet for
 * creating a detail; that applet names this class back as its pop-up. SetDefaultValues adds the
 * detail component to CompList after the base entries.
 */
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public class TRServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		protected override string			m_MON_SERVINSPDETAIL
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionDetail";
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

		/// <summary>
		/// Populate the common components and their monikers
		/// </summary>
		/// <returns>Success or Failure depending on result</returns>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionDetail", "ServiceInspDetail" );
			
			return result;
		}

	}
}

/*
 * Gives the inherited inspection component info applet the tree inspection-type moniker. After the
 * base defaults, it registers that same component in CompList under InspType.
 * TRInspectionTypeApplet names this class.
 */
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	public class TRServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		protected override string			m_MON_SERVTYPES
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionType";
			}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionType", "InspType" );

			return result;
		}
	}
}

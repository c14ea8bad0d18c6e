/*
 * Gives the inherited severity info applet the tree severity moniker. After the base defaults, it
 * registers the severity collection in CompList under ObsSeverity. TRInspectionTypeApplet names
 * this class.
 */
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	public class TRServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string			m_MON_SERVINSPTYPEOBSEV
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeObSeverity";
			}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add ( "Welririx.AssetManagement.Street.TRServiceInspectionTypeObSeverityCollection", "ObsSeverity" );
			
			return result;
		}
	}
}

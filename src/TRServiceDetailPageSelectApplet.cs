/*
 * Sets the tree inspection detail moniker and bind name for the inherited page-selection applet,
 * which TRServiceDetailPopApplet and TRServiceObsDetailPopApplet both name.
 */
namespace Welririx.AssetManagement.Street
{	
	/// <summary>
	/// Summary description for TRServiceDetailPageSelectApplet.
	/// </summary>
	public class TRServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		protected override string			m_MONIKER
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionDetail";
			}
		}

		protected override string			m_BIND
		{
			get 
			{
				return "TRServiceInspectionDetail";
			}
		}
	}
}

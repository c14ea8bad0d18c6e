/*
 * Names the observation component and the observation detail popup for the inherited
 * observation-info applet. It registers the observation collection and the single observation
 * under alias fields taken from the base.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceInspTypeObsInfoApplet.
	/// </summary>
	public class APPServiceInspTypeObsInfoApplet : AssetManagement.AssetServiceInspTypeObsInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBS		{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionTypeObservation";	}	}
		/// <summary>
		/// The popup is APPServiceObsDetailPopApplet in this namespace.
		/// </summary>
		protected override string m_APP_SERVDETAILPOP		{	get	{	return	"Welririx.AssetManagement.Street.APPServiceObsDetailPopApplet";				}	}

		//****************************************************************************************************

		protected override Result SetDefaultValues()
		{
			// The aliases come from inherited m_CL_ members rather than literals, so their text is
			// set outside this class.
			Result result = base.SetDefaultValues();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionTypeObservationCollection",	m_CL_SERVINSPTYPEOBS		);
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionTypeObservation",		m_CL_OBSERVATION			);
			//****************************************************************************************************

			return result;
		}
	}
}

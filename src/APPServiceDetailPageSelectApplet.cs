/*
 * Sets the moniker and bind name of the inherited detail-page selector to the appurtenance
 * inspection detail component. Both strings name the same type, one fully qualified and one bare.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceDetailPageSelectApplet.
	/// </summary>
	public class APPServiceDetailPageSelectApplet : AssetManagement.AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER	{	get	{	return	"Welririx.AssetManagement.Street.APPServiceInspectionDetail";	}	}
		protected override string m_BIND	{	get	{	return	"APPServiceInspectionDetail";	}	}
	}
}

/*
 * Gives the shared detail page selection applet the sign inspection detail component moniker and
 * its binding name. SIGNServiceDetailPopApplet and SIGNServiceObsDetailPopApplet both open this
 * applet.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Formula;
using Welririx.Core.Util;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for SIGNServiceDetailPageSelectApplet.
	/// </summary>
	public class SIGNServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionDetail"; } }
		protected override string m_BIND { get { return "SIGNServiceInspectionDetail"; } }	
	}
}

/*
 * Configures the shared observation detail popup for street support. It names the support
 * inspection observation moniker and the same page-select and create-detail applets as
 * SUPServiceDetailPopApplet. With no SetDefaultValues override, CompList holds only what the base
 * class adds.
 */
using System.Web.SessionState;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Services;
using Welririx.Core.View;

using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.Data.Business;

namespace Welririx.AssetManagement.Street
{
	// <summary>
	// Summary description for ServiceObsDetailPopApplet.
	// </summary>
	public class SUPServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
		// Overridden Properties
		protected override string m_MON_SERVINSPOBS              { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionObservation"; } }
		protected override string m_APP_SERVINSPDETAILPAGESEL    { get { return "Welririx.AssetManagement.Street.SUPServiceDetailPageSelectApplet"; } }
		protected override string m_APP_SERVINSPCREATEDETAIL     { get { return "Welririx.AssetManagement.Street.SUPCreateServiceTypeDetailApplet"; } }
	}
}

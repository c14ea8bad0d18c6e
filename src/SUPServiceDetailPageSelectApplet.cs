/*
 * Points the shared detail page-select applet at the support inspection detail component, giving
 * both its moniker and its bind name.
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
	// Summary description for SUPServiceDetailPageSelectApplet.
	// </summary>
	public class SUPServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		// Overridden Properties
		protected override string m_MONIKER              { get { return "Welririx.AssetManagement.Street.SUPServiceInspectionDetail"; } }
		/// <summary>
		/// The bind name is the last segment of the moniker, SUPServiceInspectionDetail.
		/// </summary>
		protected override string m_BIND                 { get { return "SUPServiceInspectionDetail"; } }
	}
}

/*
 * Configures the inherited service-detail popup for landscape inspections. It names the detail
 * component moniker, the page-select applet and the create-detail applet to open. In
 * SetDefaultValues it then adds the detail component under the ServiceInspDetail name once the
 * base defaults are set.
 */
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Exceptions;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.Def;
using Welririx.UUI;
using Welririx.AssetManagement.Service;
using Welririx.Threading;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Description of LANDServiceDetailPopApplet.
	/// </summary>
	public class LANDServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
		#region Public Properties
		/// <summary>
		/// Returns the moniker of the LANDServiceInspectionDetail
		/// </summary>
		protected override string m_MON_SERVINSPDETAIL
		{
			get { return "Welririx.AssetManagement.Street.LANDServiceInspectionDetail"; }
		}
		/// <summary>
		/// Gets the applet that contains the detail pages
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.Street.LANDServiceDetailPageSelectApplet"; }
		}
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get	{ return "Welririx.AssetManagement.Street.LANDCreateServiceTypeDetailApplet";	}
		}
		#endregion
		#region Protected Methods
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();
			// The moniker registered here is the same one m_MON_SERVINSPDETAIL returns above, so
			// the component list and the popup's detail type refer to the same records.
			this.CompList.Add("Welririx.AssetManagement.Street.LANDServiceInspectionDetail","ServiceInspDetail");
			return res;
		}
		#endregion
	}
}

/*
 * Names INCreateServiceTypeDetailApplet as the create-detail applet for the shared detail-page
 * applet, and adds the detail collection component during setup.
 */
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.UOM;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Applets;
using Welririx.UI.Web.Events;
using Welririx.Security;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{
	public class INServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		#region Overridden Properties
		protected override string m_APP_CREATESERVDETAIL
		{
			get{return "Welririx.AssetManagement.Street.INCreateServiceTypeDetailApplet";}
		}
		#endregion
		#region Overridden Methods
		/// <summary>
		/// DetailLinks is registered after the base defaults, even when they fail, and the base
		/// result is returned.
		/// </summary>
		protected override Result SetDefaultValues() 
		{
			Result res = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionTypeDetailCollection", "DetailLinks");			
			return res;
		}
		#endregion
	}
}

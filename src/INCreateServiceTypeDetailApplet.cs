/*
 * Points the shared create-service-type-detail applet at Street IN classes through two name
 * overrides, and registers one extra component during setup.
 */
using System.Web;
using Welririx.Core;
using Welririx.Security;
using Welririx.UI.Web.Applets;
using Welririx.Web.UIWrapper;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{
	public class INCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		#region Overridden Properties
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionTypeDetail";}
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get{return "Welririx.AssetManagement.Street.INServiceDetailPopApplet";}
		}
		#endregion
		
		#region Overridden Methods
		/// <summary>
		/// The base defaults run first. ServiceInspDetail is added whatever result they return, and
		/// the base result is passed back unchanged.
		/// </summary>
		protected override Result SetDefaultValues() 
		{
			Result res = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionDetail", "ServiceInspDetail");
			return res;
		}
		#endregion
	}
}

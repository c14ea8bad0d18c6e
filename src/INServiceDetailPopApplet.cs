/*
 * Configures the shared service-detail pop-up for Street IN inspections. It names the detail
 * component, the page-select applet and the create-detail applet, and it registers the detail
 * component during setup. INServiceObsDetailPopApplet names the same two applets.
 */
using System.Web;
using System.Web.Services;
using Welririx.Core;
using Welririx.Property;
using Welririx.UI.Web.Applets;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Controls.EBDropDownBox;
using Welririx.UI.Web.Events;
using Welririx.Security;
using Welririx.Web.UIWrapper;
using Welririx.Core.Uom;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{
public class INServiceDetailPopApplet : AssetServiceDetailPopApplet
{
	#region Overridden Properties
	protected override string m_MON_SERVINSPDETAIL
	{
		get{return "Welririx.AssetManagement.Street.INServiceInspectionDetail";}
	}

	protected override string m_APP_SERVINSPDETAILPAGESEL
	{
		get{return "Welririx.AssetManagement.Street.INServiceDetailPageSelectApplet";}
	}

	protected override string m_APP_SERVINSPCREATEDETAIL
	{
		get{return "Welririx.AssetManagement.Street.INCreateServiceTypeDetailApplet";}
	}
	#endregion
	
	#region Overridden Methods
	/// <summary>
	/// ServiceInspDetail is added after the base defaults even if they failed. The ID is the same
	/// one INCreateServiceTypeDetailApplet uses for the same class.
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

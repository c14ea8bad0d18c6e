/*
 * Configures the shared observation-detail pop-up with the inspection observation moniker and the
 * same page-select and create-detail applets that INServiceDetailPopApplet uses. SetDefaultValues
 * is not overridden, so the component list is whatever the base class builds.
 */
using System.Web;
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
public class INServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
{
	#region Overridden Properties	
	protected override string m_MON_SERVINSPOBS
	{
		get{return "Welririx.AssetManagement.Street.INServiceInspectionObservation";}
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

}
}

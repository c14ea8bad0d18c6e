/*
 * Supplies the two values the shared detail page-select applet needs: the moniker of the Street
 * INServiceInspectionDetail class, and a bind name equal to that class's short name.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Reports;
using Welririx.Core.Sql;
using Welririx.Security;
using Welririx.UI.Web.Applets;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{
	public class INServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		#region Overridden Properties
		protected override string m_MONIKER
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionDetail";}
		}

		protected override string m_BIND
		{
			get{return "INServiceInspectionDetail";}
		}
		#endregion
		
	}
}

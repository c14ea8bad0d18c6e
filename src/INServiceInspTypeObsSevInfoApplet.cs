/*
 * Sets the severity moniker for the shared severity-info applet and registers the severity
 * collection under the ID ObsSeverity after the base defaults.
 */
using System.Web;
using Welririx.Core;
using Welririx.Core.Reports;
using Welririx.Core.Source;
using Welririx.Core.Sql;
using Welririx.Security;
using Welririx.UI.Web.Applets;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core.Uom;
using Welririx.Web.UIWrapper;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{
	public class INServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		#region Overridden Properties
		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionTypeObSeverity";}
		}
		#endregion
		#region Overridden Methods
		/// <summary>
		/// Registers the collection class, not the single severity class the moniker names. The Add
		/// runs whatever the base returned.
		/// </summary>
		protected override Result SetDefaultValues() 
		{
			Result res = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.INServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return res;
		}
		#endregion
	}
}

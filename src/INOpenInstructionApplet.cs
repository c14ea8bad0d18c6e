/*
 * Reuses the shared open-instruction applet with a single change: its moniker points at the Street
 * INServiceInspectionType class.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Applets;
using Welririx.Security;
using Welririx.PropertyInventory;
using System.Web;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{ 
	public class INOpenInstructionApplet : AssetOpenInstructionApplet
	{		
		#region "Applets Names"

		protected override string m_MON_SERVINSP
		{
			get{return "Welririx.AssetManagement.Street.INServiceInspectionType";}
		}

		#endregion
	}
}

/*
 * Declares the fields of a viewer control for a segment's associated data. These are date, expiry,
 * service status, ownership and as-built boxes, three asset pickers and a safety message grid.
 * ASP.NET fills the fields from markup controls with matching IDs. Page_Load is empty and OnInit
 * only wires it, so no value is set in this class.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using ElixirRM.AM.BusinessLogic;
using Welririx.Core;
using Welririx.Apps;
using Welririx.Security;
using Welririx.Elixir.Apps;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Utils;
using Historian.DataGizmoLib;
using ElixirRM.MG.Interfaces.AssetControl;
using ElixirRM.Control.Legend;
using ElixirRM.AM.Facade.Interfaces.Common;

namespace Welririx.AssetManagement.Street
{
	public class SEGViewer_Associated : System.Web.UI.UserControl
	{

        protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		
		
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		
		
		/// <summary>
		/// Three AssetControl fields are declared, ACSite and ACComplex here and ACUsageArea after
		/// the grid.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;

        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		
       		
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
					

		private void Page_Load(object sender, System.EventArgs e) {
		}

		protected override void OnInit(EventArgs e) {
			InitializeComponent();
			base.OnInit(e);
		}

		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);
		}

	}
}

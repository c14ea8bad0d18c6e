/*
 * Declares the controls of a schedules tab: six schedule grids (gEmpSchedule, gSEGSchedule,
 * gPeqSchedule, gEqSchedule, gVehSchedule and gFeqSchedule), two grid column fields and a tab page
 * field named tpInfo. Like the other controls here, OnInit wires an empty Load handler, so the
 * class adds no behaviour beyond what the markup and the base UserControl provide.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using ElixirRM.AM.BusinessLogic;
using ElixirRM.Common.Context;
using Welririx.Core;
using Welririx.Apps;
using Welririx.Security;
using Welririx.Elixir.Apps;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Utils;
using Historian.DataGizmoLib;
using Welririx.Workflow;
using ElixirRM.MG.Interfaces.AssetControl;
using DataGizmoLib.Framework.Utilities.Strings;

namespace Welririx.AssetManagement.Street {
	public class SEGUpdateServiceInsp_Schedules : System.Web.UI.UserControl {
		
		//Grid 1 column elements
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		
		
		
		//Grid control elements
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;        
        protected Welririx.UI.Web.Controls.Grid gSEGSchedule;
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;
        protected Welririx.UI.Web.Controls.Grid gVehSchedule;
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		
		
		//tab sheet control elements
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
	
		private void Page_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// InitializeComponent subscribes Page_Load before base.OnInit runs. With Page_Load empty,
		/// no grid is filled from this class.
		/// </summary>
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

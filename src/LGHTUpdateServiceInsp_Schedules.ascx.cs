/*
 * Code-behind for a user control that declares six schedule grids (gEmpSchedule, gLGHTSchedule,
 * gPeqSchedule, gEqSchedule, gVehSchedule, gFeqSchedule), two grid columns and a tab page. It
 * holds no behaviour of its own. OnInit wires the empty Page_Load through InitializeComponent.
 */
namespace Welririx.AssetManagement.Street {
	using System;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
    using Welririx.Data;
	using Welririx.UI;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.Events;
	using Welririx.UI.Web.Collections;
	using Welririx.AssetManagement;
	using Welririx.Core.Business;
	using Welririx.Property;
	using Welririx.Core;

    using Welririx.UI.Web.Services;
    using Welririx.UI.Web;

	using Welririx.Scheduling;

	public class LGHTUpdateServiceInsp_Schedules : System.Web.UI.UserControl {
        /// <summary>
        /// Like the grids below, these fields are bound from the markup by matching ID, so a field
        /// and its markup ID must be renamed together.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		protected Welririx.UI.Web.Controls.Grid gLGHTSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		private void Page_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// The Load subscription made here is the only wiring in the class. Page_Load has no body,
		/// so loading changes none of the grids.
		/// </summary>
		protected override void OnInit(EventArgs e) {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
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

/*
 * Declares the controls of a tab page, tpInfo: a schedule group box with date and crew boxes, an
 * index grid, two grid column fields and a plan key box. ASP.NET assigns each protected field from
 * the markup control with the same ID. The Load handler is empty, so the class carries no
 * behaviour of its own.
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
	/// <summary>
	///		Summary description for SEG_UpdateServiceInsp_Info_div.
	/// </summary>
	public class SEGUpdateServiceInsp_Info : System.Web.UI.UserControl {
		
		
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
		/// <summary>
		/// The same two column fields, gcSafetyMessageKey and gcSortOrder, are declared in the
		/// Schedules control as well.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;

		protected Welririx.UI.Web.Controls.TabPage tpInfo;
	
		private void Page_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Handler wiring in InitializeComponent comes before base.OnInit, the same order used by
		/// every user control in this set.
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

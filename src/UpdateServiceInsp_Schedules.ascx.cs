namespace Welririx.AssetManagement.Street
{
	using System;
	using Welririx.Core;
   using Welririx.Core.Business;
   using Welririx.AssetManagement;
	using Welririx.UI.Web.Controls;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using System.Web.UI;
	using System.Web;
	using System.Web.SessionState;


	/// <summary>
	/// Designer-backed user control with schedule grids for a bridge service inspection. It holds
	/// no logic of its own; the grid fields are bound from the markup by control ID.
	/// </summary>
	public class BRUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		protected Welririx.UI.Web.Controls.Grid gBRSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		/// <summary>
		/// Left empty on purpose. The grids get their data from outside this control, so nothing
		/// needs loading here.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit so that the Load handler is wired before
			// the base class finishes its init work.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}

		#endregion
	}
}

namespace Welririx.AssetManagement.Street
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for LANDUpdateServiceInsp_Schedules.
	/// </summary>
	public class LANDUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		/// <summary>
		/// One grid per schedule kind. Each field name must match a grid ID in the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		protected Welririx.UI.Web.Controls.Grid gLANDSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
		


		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Attaches Page_Load before base initialisation.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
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
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

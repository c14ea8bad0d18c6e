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
    /// Designer-backed user control that shows resource usage for a bridge service inspection in
    /// one grid. Its fields are matched to markup control IDs.
    /// </summary>
    public class BRUpdateServiceInsp_Usage : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.Grid gResourceUsage;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
 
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
			// The handler is wired first, then base init runs. Keep this order when adding
			// handlers.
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

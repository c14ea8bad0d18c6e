namespace Welririx.AssetManagement.Street
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for LANDUpdateServiceInsp_Info.
	/// </summary>
	public class LANDUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
		/// <summary>
		/// Field names must match the control IDs in the markup of the info tab.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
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
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
		

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The handler is attached before base.OnInit, so Page_Load runs on Load.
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

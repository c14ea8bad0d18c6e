namespace Welririx.AssetManagement.Street
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI.WebControls;
	/// <summary>
	///		Summary description for CULLookupServiceInsp.
	/// </summary>
	public class CULLookupServiceInsp : System.Web.UI.UserControl
	{
		
		#region Control
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The Load handler is hooked up before base.OnInit.
		/// </summary>
		override protected void OnInit(EventArgs e)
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

using System;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPUpdateServiceInsp_Attach.
	/// </summary>
	public class APPUpdateServiceInsp_Attach : System.Web.UI.UserControl
	{
		/// <summary>
		/// Fields bound by ID to controls in the attachments tab markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load handler is wired before the base
		/// initialisation.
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

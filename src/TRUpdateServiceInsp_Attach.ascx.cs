using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Applet;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Management;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.AssetCommon;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for TRUpdateServiceInsp_Attach.
	/// </summary>
	public class TRUpdateServiceInsp_Attach : System.Web.UI.UserControl
	{
		/// <summary>
		/// The safety message columns sit on the attachments tab control even though that tab shows
		/// no safety grid.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		/// <summary>
		/// Empty; the attachments control is filled by the update applet through its tab rule.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Handlers are wired before base.OnInit runs so Load is caught.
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
	}
}

/*
 * Code-behind for the support inspection lookup control, the file that
 * SUPLookupServiceInspApplet's PageUrl points to. Its fields hold the inspection type and number
 * boxes, the asset picker, the scheduled and completed date ranges, and the result grid with its
 * layout. Page_Load does nothing.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Context;
using Welririx.Core.Data;
using Welririx.Data.Business;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.Database;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for SUPLookupServiceInsp.
	/// </summary>
	public class SUPLookupServiceInsp : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox  inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		/// <summary>
		/// Range pickers for scheduled and completed dates.
		/// </summary>
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected SearchGridLayout SearchGridLayout1;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		override protected void OnInit(EventArgs e)
		{
			// The Load handler is attached before base.OnInit, so Page_Load is wired before Load
			// fires.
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
	}
}

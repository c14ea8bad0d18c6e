using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core;

using Welririx.Security.Authentication;
using Welririx.AssetManagement.Street;


namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for LANDLookupServiceInsp.
	/// </summary>
	public class LANDLookupServiceInsp : System.Web.UI.UserControl
	{
		/// <summary>
		/// Field names match control ids in the lookup markup; the search fields filter gLookupInsp
		/// by type, asset, number and scheduled or completed date ranges.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

		#region PAGE LOAD web form designer
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// InitializeComponent wires Page_Load before base.OnInit continues the life cycle.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion 
	}
}

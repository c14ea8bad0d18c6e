using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx;
using Welririx.Core;
using Welririx.UI;
using Welririx.Xml;
using Welririx.Web;
using Welririx.Core.Info;
using Welririx.UI.Web.Controls;
using Welririx.Core.Util;
using Welririx.AssetManagement;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for SIGNLookupServiceInsp.
	/// </summary>
	public class SIGNLookupServiceInsp : System.Web.UI.UserControl
	{
		#region Hidden form elements used to maintain state
		/// <summary>
		/// Search fields bound by name to the markup of the lookup control.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		/// <summary>
		/// Date ranges that limit the search by scheduled and completed date.
		/// </summary>
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		#endregion

		/// <summary>
		/// Nothing runs on load; SIGNLookupServiceInspApplet drives the search.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs before base.OnInit so Page_Load is wired before Load.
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

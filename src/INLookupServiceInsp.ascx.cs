/*
 * Code-behind for a user control that declares fields for inspection number, inspection type,
 * asset, scheduled and completed date ranges, and the gLookupInsp grid. It adds no logic beyond
 * wiring the Load event.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.Street 
{
	public class INLookupServiceInsp : System.Web.UI.UserControl {
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

		#region Page and Page Element Methods
		private void Page_Load(object sender, System.EventArgs e) 
		{
		
		}

		/// <summary>
		/// InitializeComponent must run before base.OnInit so that Page_Load is attached in time
		/// for the Load event.
		/// </summary>
		protected override void OnInit(EventArgs e) 
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent() 
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

using System;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	// Service Inspection Lookup Page
	// This page is used for searches on Service Inspection
  // without the need to look it up through the related asset
  // first.
	/// </summary>
	public class SEGLookupServiceInsp : System.Web.UI.UserControl
	{
		/// <summary>
		/// The control IDs in the markup must match these field names. The search range fields
		/// carry the scheduled and completed date filters.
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

    /// <summary>
    /// Empty, but InitializeComponent still attaches it to Load.
    /// </summary>
    private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region OnInit Override - overriden by child page
		/// <summary>
		/// Method adds handlers to events
		/// </summary>
		/// <param name="e">parameters passed to this method</param>
		protected override void OnInit(EventArgs e)
		{
			// 
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
				InitializeComponent();
			// Handlers are attached before base.OnInit, as in the other pages here.
			base.OnInit(e);
		}
		#endregion

		#region Required designer method - don't edit in code editor 
		/// <summary>
		///		Designer support - don't edit.  Contains the list of other event handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new EventHandler(this.Page_Load);
		}
		#endregion
	}
}

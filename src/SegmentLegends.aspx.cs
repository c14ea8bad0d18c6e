using System;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Page host for the segment legends view, with a navigation bar only.
	/// </summary>
	public class SegmentLegends : Welririx.UI.Web.Controls.Page
	{
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Runs on every load, so the title survives postbacks.
			HeaderTitle = "Segment Legends";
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

/*
 * Code-behind for a user control that declares an index grid and its two columns, a plan key box,
 * and edit boxes for completed-by, crew, crew leader and the scheduled, start, completed and
 * expire dates, set in a group box on a tab page. The class itself reads and writes none of these
 * controls. OnInit calls InitializeComponent, which only subscribes the empty Page_Load to Load.
 */
namespace Welririx.AssetManagement.Street {
	using System;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
    using Welririx.Data;
	using Welririx.UI;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.Events;
	using Welririx.UI.Web.Collections;
	using Welririx.AssetManagement;
	using Welririx.Core.Business;
	using Welririx.Property;
	using Welririx.Core;

	using Welririx.Scheduling;
    using System.Data.SqlClient;


	public class LGHTUpdateServiceInsp_Info : System.Web.UI.UserControl {
	    /// <summary>
	    /// ASP.NET assigns each protected field from the markup control whose ID matches the field
	    /// name. A field with no matching ID stays null, so renaming one side means renaming the
	    /// other.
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

		private void Page_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// InitializeComponent must run before base.OnInit returns so that the Load subscription
		/// exists before the Load stage of the lifecycle.
		/// </summary>
		protected override void OnInit(EventArgs e) {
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
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);

		}
	}
}

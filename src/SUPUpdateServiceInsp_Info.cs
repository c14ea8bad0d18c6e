/*
 * User control for the information tab of a service inspection update view, declaring an indexes
 * grid with two columns, a plan key box and crew, crew leader, completed-by and date boxes inside
 * a tab page. It holds no logic: OnInit attaches an empty Page_Load before the base control
 * initialises.
 */
using System;
using Welririx.Common;
using Welririx.Core;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement.Street
{
	public class SUPUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
	    /// <summary>
	    /// The fields bind by ID to the control's markup, so each name must match its markup ID.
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
	
	
		private void Page_Load(object sender, System.EventArgs e) 
		{
		}

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}

	}
}

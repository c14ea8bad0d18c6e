/*
 * User control for the schedules tab of a service inspection update view, declaring six schedule
 * grids and two grid columns inside a tab page. Its only logic is OnInit attaching an empty
 * Page_Load before the base control initialises.
 */
using System;
using Welririx.Common;
using Welririx.Core;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement.Street
{
	public class SUPUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
	    protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
	    protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
	    protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
	    protected Welririx.UI.Web.Controls.Grid gSUPSchedule;
	    protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
	    protected Welririx.UI.Web.Controls.Grid gEqSchedule;
	    protected Welririx.UI.Web.Controls.Grid gVehSchedule;
	    protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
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

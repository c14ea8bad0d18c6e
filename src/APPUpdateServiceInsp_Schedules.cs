using System;
using System.Web;
using System.Web.UI;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Query;
using Welririx.Core.Query.Base;

namespace Welririx.AssetManagement.Street
{
  /// <summary>
  /// Code-behind for the schedules tab; it declares one grid per schedule kind and has no logic of
  /// its own.
  /// </summary>
  public class APPUpdateServiceInsp_Schedules : System.Web.UI.UserControl
  {
    protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
    protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
    protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
    protected Welririx.UI.Web.Controls.Grid gAPPSchedule;
    protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
    protected Welririx.UI.Web.Controls.Grid gEqSchedule;
    protected Welririx.UI.Web.Controls.Grid gVehSchedule;
    protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
    protected Welririx.UI.Web.Controls.TabPage tpInfo;
	
    private void Page_Load(object sender, System.EventArgs e)
    {

    }

	#region Web Form Designer generated code
	/// <summary>
	/// Attaches Page_Load before base.OnInit raises Init, so the handler is in place for the Load
	/// event.
	/// </summary>
	override protected void OnInit(EventArgs e)
	{
		//
		// CODEGEN: This call is required by the ASP .NET Web Form Designer.
		//
		InitializeComponent();
		base.OnInit(e);
	}
		
	/// <summary>
	///		Designer support - do not modify
	///		the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{    
		this.Load += new System.EventHandler(this.Page_Load);
	}
	#endregion
   }
}

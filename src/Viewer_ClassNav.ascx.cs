/*
 * Code-behind for the bridge classification and navigation section. It declares edit boxes and
 * check boxes for highway system, functional class, defense designation, historical status,
 * traffic direction, toll, responsibility and criticality. It also declares a navigation group
 * with clearance values and their unit drop-downs, and hooks an empty Page_Load.
 */
namespace Welririx.AssetManagement.Street
{
	using System;
	using Welririx.UI.Web.Controls;
	using Welririx.Core.Business;
	using Welririx.Core.Business.Collection;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using System.Web.UI;
	using System.Web;
	using System.Web.SessionState;

    public class BRViewer_ClassNav : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBHighwaySystemOver;
		protected Welririx.UI.Web.Controls.EditBox EBHighwaySystemUnder;
		protected Welririx.UI.Web.Controls.EditBox EBFunctionalClassOver;
		protected Welririx.UI.Web.Controls.EditBox EBFunctionalClassUnder;
		protected Welririx.UI.Web.Controls.EditBox EBDefenseHighwayDesignation;
		protected Welririx.UI.Web.Controls.EditBox EBIsHistorical;
		protected Welririx.UI.Web.Controls.EditBox EBTrafficDirection;
		protected Welririx.UI.Web.Controls.EditBox EBTollAmount;
		protected Welririx.UI.Web.Controls.EditBox EBResponsibility;
		protected Welririx.UI.Web.Controls.CheckBox CBNBISDesignated;
		protected Welririx.UI.Web.Controls.CheckBox CBIsCritical;
		protected Welririx.UI.Web.Controls.EditBox EBNavigationControl;
		protected Welririx.UI.Web.Controls.EditBox EBPierAbutmentType;
		protected Welririx.UI.Web.Controls.EditBox EBHorizontalClearance;
		protected Welririx.UI.Web.Controls.EditBox EBMinimumVerticalClearance;
		protected Welririx.UI.Web.Controls.EditBox EBMinimumVerticalClearanceLift;
		/// <summary>
		/// StreetBridgeApplet.InitialLoad passes these three drop-down IDs to LoadUOMDropDownBox
		/// with LENGTH, so renaming one here means changing that string too.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbHorizontalClearanceUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbMinimumVerticalClearanceUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbMinimumVerticalClearanceLiftUOM;
		protected Welririx.UI.Web.Controls.GroupBox GBNavigation;

		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Load to Load before base.OnInit raises Init.
		/// </summary>
		protected override void OnInit(EventArgs e)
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

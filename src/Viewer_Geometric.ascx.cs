/*
 * Code-behind for the bridge geometry section. It declares edit boxes for length, span, roadway,
 * approach, sidewalk and deck widths, skew angle, and the vertical, horizontal and lateral
 * clearances, grouped with an underclearances box. Every dimension except the skew angle has a
 * unit drop-down. It has no logic beyond an empty Page_Load; the drop-downs are filled by
 * StreetBridgeApplet.InitialLoad, which finds them by ID.
 */
namespace Welririx.AssetManagement.Street
{
	using System;
	using Welririx.UI.Web.Controls;
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using System.Web.UI;
	using System.Web;
	using System.Web.SessionState;

    public class BRViewer_Geometric : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		protected Welririx.UI.Web.Controls.EditBox EBSpan;
		protected Welririx.UI.Web.Controls.EditBox EBRoadwayWidth;
		protected Welririx.UI.Web.Controls.EditBox EBApproachRoadwayWidth;
		/// <summary>
		/// The skew angle is the one dimension here with no unit drop-down.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBBridgeSkewAngle;
		protected Welririx.UI.Web.Controls.EditBox EBSidewalkWidthLeft;
		protected Welririx.UI.Web.Controls.EditBox EBSidewalkWidthRight;
		protected Welririx.UI.Web.Controls.EditBox EBDeckWidth;
		protected Welririx.UI.Web.Controls.EditBox EBVerticalClearanceOver;
		protected Welririx.UI.Web.Controls.EditBox EBDefenseVerticalClearanceOver;
		protected Welririx.UI.Web.Controls.EditBox EBDefenseVerticalClearanceUnder;
		protected Welririx.UI.Web.Controls.EditBox EBTotalHorizontalClearanceOver;
		protected Welririx.UI.Web.Controls.EditBox EBTotalHorizontalClearanceUnder;
		protected Welririx.UI.Web.Controls.EditBox EBVerticalUnderclearanceType;
		protected Welririx.UI.Web.Controls.EditBox EBVerticalClearanceUnder;
		protected Welririx.UI.Web.Controls.EditBox EBLateralUnderclearanceType;
		protected Welririx.UI.Web.Controls.EditBox EBLateralUnderclearanceLeft;
		protected Welririx.UI.Web.Controls.EditBox EBLateralUnderclearanceRight;
		/// <summary>
		/// StreetBridgeApplet.InitialLoad passes all fifteen drop-down IDs below to
		/// LoadUOMDropDownBox with LENGTH. Each field name must match its string there character
		/// for character, and a rename here needs the same rename there.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbSpanUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbRoadwayWidthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbApproachRoadwayWidthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbSidewalkWidthLeft;
		protected Welririx.UI.Web.Controls.DropDownBox SidewalkWidthRightUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDeckWidthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbVerticalClearanceOverUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDefenseVerticalClearnceOverUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDefenseVerticalClearnceUnderUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbTotalHorizontalClearanceOverUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbTotalHorizontalClearanceUnder;
		protected Welririx.UI.Web.Controls.DropDownBox ddbVerticalClearanceUnderUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLateralUnderclearanceLeftUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLateralUnderclearanceRightUOM;
		protected Welririx.UI.Web.Controls.GroupBox GBUnderclearances;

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

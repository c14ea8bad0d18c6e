/*
 * Declares the structural viewer's controls for a segment: reference, classification, surface,
 * base, elevation, traffic and route fields. These are edit boxes with separate drop-downs beside
 * the measured values, plus three check boxes. Like the other controls in this set, the class only
 * declares fields for ASP.NET to bind by ID and wires an empty Load handler in OnInit. It performs
 * no calculation or formatting.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using ElixirRM.AM.BusinessLogic;
using Welririx.Core;
using Welririx.Apps;
using Welririx.Security;
using Welririx.Elixir.Apps;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Utils;
using Historian.DataGizmoLib;
using ElixirRM.MG.Interfaces.AssetControl;

namespace Welririx.AssetManagement.Street
{
	public class SEGViewer_Structural : System.Web.UI.UserControl
	{

		
		protected Welririx.UI.Web.Controls.EditBox EBFromReference;
		protected Welririx.UI.Web.Controls.EditBox EBToReference;
		protected Welririx.UI.Web.Controls.EditBox EBClassification;
		protected Welririx.UI.Web.Controls.EditBox EBSurfaceType;			
		protected Welririx.UI.Web.Controls.EditBox EBSurfaceWidth;
		
		protected Welririx.UI.Web.Controls.EditBox EBSurfaceDepth;	
		
		
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		protected Welririx.UI.Web.Controls.EditBox EBSubgradeStrength;
		protected Welririx.UI.Web.Controls.EditBox EBGrade;
		protected Welririx.UI.Web.Controls.EditBox EBBaseType;					
		protected Welririx.UI.Web.Controls.EditBox EBBaseDepth;
		protected Welririx.UI.Web.Controls.EditBox EBHighElevation;
		protected Welririx.UI.Web.Controls.EditBox EBLowElevation;
		protected Welririx.UI.Web.Controls.EditBox EBDividerType;

		
		/// <summary>
		/// EBLanes through EBMeasureDir are plain edit boxes. The route flags CBOneWay, CBBusRoute
		/// and CBTruckRoute are check boxes, and the last of them is declared after the drop-downs.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBLanes;
		protected Welririx.UI.Web.Controls.EditBox EBSpeedLimit;
		protected Welririx.UI.Web.Controls.EditBox EBCommTraffic;
		protected Welririx.UI.Web.Controls.EditBox EBAnnualGrowth;
		protected Welririx.UI.Web.Controls.EditBox EBDesignADT;
		protected Welririx.UI.Web.Controls.EditBox EBMeasureADT;
		protected Welririx.UI.Web.Controls.EditBox EBMeasureDate;
		protected Welririx.UI.Web.Controls.EditBox EBMeasureDir;	
		
		protected Welririx.UI.Web.Controls.CheckBox CBOneWay;
		protected Welririx.UI.Web.Controls.CheckBox CBBusRoute;
		/// <summary>
		/// The eight drop-downs from here on line up with the eight measured boxes: surface width
		/// and depth, length, base depth, high and low elevation, and from and to reference.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbSurfaceWidthUOM;

		protected Welririx.UI.Web.Controls.DropDownBox ddbSurfaceDepth;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbBaseDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbHighElevationUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLowElevationUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbFromReferenceUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbToReferenceUOM;
		protected Welririx.UI.Web.Controls.CheckBox CBTruckRoute;


		private void Page_Load(object sender, System.EventArgs e) {
        }

		protected override void OnInit(EventArgs e) {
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

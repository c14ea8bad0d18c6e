/*
 * Code-behind for the bridge structural section. It declares edit boxes and check boxes for unit
 * type, design load, deck, surfacing, membrane, materials, spans, rail, foundation, traffic
 * counts, lanes and service types. It also declares unit drop-downs for steel weight, detour
 * distance and weight limit. It holds no logic beyond an empty Page_Load.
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

	public class BRViewer_Structural : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBDesignLoad;
		protected Welririx.UI.Web.Controls.EditBox EBMedian;
		protected Welririx.UI.Web.Controls.EditBox EBWideningType;
		protected Welririx.UI.Web.Controls.EditBox EBApproachType;
		protected Welririx.UI.Web.Controls.EditBox EBDeckType;
		protected Welririx.UI.Web.Controls.EditBox EBSurfaceCover;
		protected Welririx.UI.Web.Controls.EditBox EBMembrane;
		/// <summary>
		/// Steel weight, detour distance and weight limit are the only edit boxes here with a unit
		/// drop-down, declared further down.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBSteelWeight;
		protected Welririx.UI.Web.Controls.EditBox EBDetourDistance;
		protected Welririx.UI.Web.Controls.EditBox EBPaintRating;
		protected Welririx.UI.Web.Controls.EditBox EBNumberOfSpansOnMain;
		protected Welririx.UI.Web.Controls.EditBox EBNumberOfSpansOnApproach;
		protected Welririx.UI.Web.Controls.EditBox EBWeightLimit;
		protected Welririx.UI.Web.Controls.EditBox EBRailType;
		protected Welririx.UI.Web.Controls.EditBox EBFoundation;
		protected Welririx.UI.Web.Controls.EditBox EBAverageTruckTraffic;
		protected Welririx.UI.Web.Controls.EditBox EBNumberOfLanesOver;
		protected Welririx.UI.Web.Controls.EditBox EBNumberOfLanesUnder;
		protected Welririx.UI.Web.Controls.EditBox EBAverageDailyTrafficOver;
		protected Welririx.UI.Web.Controls.EditBox EBAverageDailyTrafficUnder;
		protected Welririx.UI.Web.Controls.EditBox EBServiceType;
		protected Welririx.UI.Web.Controls.EditBox EBServiceTypeUnder;
		protected Welririx.UI.Web.Controls.EditBox EBDeckMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBSuperstructureMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBSubstructureMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBChannelMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBCulvertMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBApproachMaterial;
		protected Welririx.UI.Web.Controls.CheckBox CBHasDeckProtectionSystem;
		protected Welririx.UI.Web.Controls.CheckBox CBHasOtherApproach;
		protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
		/// <summary>
		/// StreetBridgeApplet.InitialLoad passes these three IDs to LoadUOMDropDownBox: steel
		/// weight and weight limit with WEIGHT, and detour distance with LENGTH. The field names
		/// must match those strings exactly.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbSteelWeightUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDetourDistanceUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWeightLimitUOM;
		protected Welririx.UI.Web.Controls.CheckBox CBIsFlared;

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

/*
 * Contains two code-behind classes. StreetSignalLookup is an abstract user control for a street
 * signal search form, with fields for criteria, results grid, map coordinator and roadway range
 * inputs. CreateStreetSignAsset is a page with fields for the asset ID, description, location
 * text, map and parcel numbers, X/Y/Z coordinates and an address control. In both classes, OnInit
 * calls InitializeComponent before base initialization to attach a Page_Load that does nothing.
 * Data entry and searching therefore depend on the controls and the framework, not on code here.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx;
using Welririx.Core;
using Welririx.UI;
using Welririx.Xml;
using Welririx.Web;
using Welririx.Core.Info;
using Welririx.UI.Web.Controls;
using Welririx.Core.Util;
using Welririx.AssetManagement;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for StreetSignalLookup.
	/// </summary>
	public abstract class StreetSignalLookup : System.Web.UI.UserControl
	{
		/// <summary>
		/// Field names must match control IDs in the signal lookup markup, or the fields stay null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		/// <summary>
		/// The signal ID and unit type take the place of the sign and support fields found in
		/// StreetSignLookup.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBSignalID;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBSpecialInstructions;
		protected Welririx.UI.Web.Controls.EditBox EBCabinetConstruction;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn12;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn13;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn14;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn15;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn16;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		/// <summary>
		/// The field name is GridMapoordinatorControl1. The markup control must use this exact ID
		/// for the field to be filled.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapoordinatorControl1;
		protected Welririx.UI.Web.Controls.EditBox ebRoadwayID;
		protected Welririx.UI.Web.Controls.EditBox ebRWFrom;
		/// <summary>
		/// The from and to roadway values each carry their own unit of measure.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbFromUom;
		protected Welririx.UI.Web.Controls.EditBox ebRWTo;
		protected Welririx.UI.Web.Controls.DropDownBox ddbToUom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		/// <summary>
		/// Empty handler. Loading does not change the form.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
        /// <summary>
        /// Runs InitializeComponent during Init so Page_Load is attached before the Load event
        /// fires.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Base initialization follows the wiring.
            base.OnInit(e);


        }
        #region Z XXXcodegen_Web_Form_Designer_generated_code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
                this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
        #endregion
	}

    //Create Custom class definition
	/// <summary>
	/// Summary description for CreateStreetSignAsset.
	/// </summary>
	public class CreateStreetSignAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Fields must match the control IDs on the create page. NBCreateAsset and NavigationBar1
		/// are two separate navigation bars.
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		/// <summary>
		/// The three coordinate boxes hold the Z, Y and X values of the new asset's position.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		/// <summary>
		/// The address control comes from the Welririx.Property namespace rather than
		/// Welririx.UI.Web.Controls.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
		/// <summary>
		/// A bind override control that sits alongside the address control on this page.
		/// </summary>
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		/// <summary>
		/// Empty handler, so page loads do not populate or change any field.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
        /// <summary>
        /// Wires Page_Load through InitializeComponent before base.OnInit, as in
        /// StreetSignalLookup.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Base page initialization runs once the Load handler is attached.
            base.OnInit(e);
        }
        #region Z XXXcodegen_Web_Form_Designer_generated_code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
                this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
        #endregion
	}
}

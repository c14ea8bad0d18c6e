/*
 * Declares the fields of a street light lookup user control: search edit boxes, a search grid with
 * its layout and map coordinator control, and roadway range inputs. It also hooks an empty
 * Page_Load to the Load event. The class is abstract, so it serves only as a base type and is
 * never instantiated directly. ASP.NET fills each protected field with the markup control of the
 * same ID.
 */
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace Welririx.AssetManagement.Street
{
	public abstract class StreetLightLookup : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBAppType;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBLightID;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBContractor;
		protected Welririx.UI.Web.Controls.EditBox EBPoleClass;
		protected Welririx.UI.Web.Controls.EditBox EBSpecialInstructions;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;

    /// <summary>
    /// The roadway range edit boxes ebRWFrom and ebRWTo are each declared next to a unit drop-down
    /// (ddbFromUom and ddbToUom).
    /// </summary>
    protected Welririx.UI.Web.Controls.EditBox ebRoadwayID;
    protected Welririx.UI.Web.Controls.EditBox ebRWFrom;
    protected Welririx.UI.Web.Controls.DropDownBox ddbFromUom;
    protected Welririx.UI.Web.Controls.EditBox ebRWTo;
    protected Welririx.UI.Web.Controls.DropDownBox ddbToUom;
    protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
    protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

    /// <summary>
    /// Page_Load is empty, but InitializeComponent still subscribes it to Load. Deleting the method
    /// means deleting that subscription too, or the class will not compile.
    /// </summary>
    private void Page_Load(object sender, System.EventArgs e)
		{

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
			// InitializeComponent runs first, so the Load handler is attached before base
			// initialisation continues.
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

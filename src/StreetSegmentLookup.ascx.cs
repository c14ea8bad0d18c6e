/*
 * Code-behind of a street segment search control. It declares the criteria boxes, three search
 * ranges with labels, unit and status drop-downs, the result grid with its layout and map helpers,
 * and an empty Page_Load. It contains no search logic of its own.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Workflow;
using Welririx.Core.Logging;
using Welririx.Core.Security;
using Welririx.Core.Search;
using Welririx.Security.Authentication;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Declared abstract because ASP.NET compiles the .ascx markup into a subclass of it, so this
	/// type itself is never instantiated.
	/// </summary>
	public abstract class StreetSegmentLookup : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each field name must match a control ID in the .ascx markup, because ASP.NET fills
		/// protected fields by ID; a field with no matching control stays null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected System.Web.UI.WebControls.Label Label1;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.GroupBox GBStreetSegmentLookup;
		protected Welririx.UI.Web.Controls.EditBox EBStreetID;
		protected Welririx.UI.Web.Controls.EditBox EBSegmentID;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected System.Web.UI.WebControls.Label Label2;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange2;
		protected System.Web.UI.WebControls.Label Label3;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange3;
		protected Welririx.UI.Web.Controls.EditBox EBSurfaceType;
		protected Welririx.UI.Web.Controls.EditBox EBBaseType;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.EditBox ebRoadwayID;
		protected Welririx.UI.Web.Controls.EditBox ebRWFrom;
		protected Welririx.UI.Web.Controls.EditBox ebRWTo;
		protected Welririx.UI.Web.Controls.DropDownBox ddbToUom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.DropDownBox ddbFromUom;
		protected Welririx.UI.Web.Controls.EditBox ebStreetDesc;
		protected Welririx.UI.Web.Controls.EditBox EBArea;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit, so Page_Load is attached before the
			// control's Load event.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

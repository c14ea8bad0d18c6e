/*
 * Code-behind for the intersection search user control, declared abstract because ASP.NET uses it
 * only as the base of the class compiled from its .ascx. It declares the search boxes, the
 * ddbStatus, ddbFromUom and ddbToUom drop-downs, the gdSearch result grid and its map coordinator.
 * Its only code is an empty Load handler hooked in OnInit.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.Security.Authentication;
using Welririx.AssetManagement.Street;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for StreetIntersectionLookup.
	/// </summary>
	public abstract class StreetIntersectionLookup : System.Web.UI.UserControl
	{
		/// <summary>
		/// Fields are assigned from the .ascx controls with matching IDs. EBMapNo and
		/// EBIntersectionID here differ from EBMapNumber and EBUnitID on the viewer page, so code
		/// shared across both must use each control's own ID.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBIntersectionID;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBSpecialInstructions;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn12;
		protected Welririx.UI.Web.Controls.EditBox EBDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.EditBox ebRoadwayID;
		protected Welririx.UI.Web.Controls.EditBox ebRWFrom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbFromUom;
		protected Welririx.UI.Web.Controls.EditBox ebRWTo;
		protected Welririx.UI.Web.Controls.DropDownBox ddbToUom;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
	
		#region PAGE LOAD
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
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

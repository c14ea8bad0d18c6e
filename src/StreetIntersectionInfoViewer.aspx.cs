/*
 * Code-behind for the intersection info viewer page, derived from InfoViewerPage. It declares the
 * page's controls: unit and description boxes, location and coordinate fields, date, status and
 * ownership boxes, associated asset controls, comments, attachments, an address control and the
 * TPViewer tab pane. It wires an empty Page_Load. StreetIntersectionInfoViewerApplet loads the
 * data and opens this page's .aspx path.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.LandManagement;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for StreetIntersectionInfoViewer.
	/// </summary>
	public class StreetIntersectionInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
	{
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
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
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.EditBox EBBudgetNumber;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.GroupBox GBAssociated;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.GroupBox GBComments;
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AttachmentsCtl acAssetAttachment;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		/// <summary>
		/// Keep this ID as is: StreetIntersectionInfoViewerApplet.InitialLoad finds the tab pane by
		/// the string TPViewer and skips all tab setup when the lookup fails.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

		#region PAGE LOAD

		private void Page_Load(object sender, System.EventArgs e)
		{

		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// Page_Load is attached before base.OnInit raises Init, so the handler is in place before
		/// any later page event.
		/// </summary>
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

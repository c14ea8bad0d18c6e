/*
 * Declares the controls of the landscape info-viewer page as protected fields. They cover
 * identity, location, coordinates and address; structural sizes with a unit-of-measure box for
 * each; installed, expire and service data; ownership and budget; comments and attachments; and
 * AssetControl links to a site, street segment, intersection, complex and usage area. The viewer
 * applet opens this page by its .aspx path and loads tab content into TPViewer. Page_Load is
 * empty.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class StreetLandscapeInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
	{
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.Property.AddressControl uccAddress;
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
		protected Welririx.UI.Web.Controls.EditBox EditBox1;
		protected Welririx.UI.Web.Controls.EditBox EBDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBHeight;
		protected Welririx.UI.Web.Controls.EditBox EBWidth;
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.GroupBox GBStructural;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.EditBox EBBudgetNumber;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.GroupBox GBAssociated;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.GroupBox GBComments;
		/// <summary>
		/// Each dimension (length, width, height, diameter and area size) has its own box for the
		/// unit of measure.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebLengthUOM;
		protected Welririx.UI.Web.Controls.EditBox ebWidthUOM;
		protected Welririx.UI.Web.Controls.EditBox ebHeightUOM;
		protected Welririx.UI.Web.Controls.EditBox ebDiameterUOM;
		protected Welririx.UI.Web.Controls.EditBox EBAreaSize;
		protected Welririx.UI.Web.Controls.EditBox ebAreaSizeUOM;
		protected UCCBindOverride uccBindOverride1;
		protected AssetControl ACSite;
		protected AssetControl ACStreetSegment;
		protected AssetControl ACIntersection;
		protected AttachmentsCtl acAssetAttachment;
		protected AssetControl AC;
		protected AssetControl ACComplex;
		protected AssetControl ACUsageArea;

		/// <summary>
		/// The viewer applet finds this tab pane with FindControl("TPViewer") and loads the
		/// Location tab content into it. Renaming the ID in the markup would leave that content
		/// unloaded.
		/// </summary>
		protected TabPane TPViewer;

		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Runs after the Load handler is attached.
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
	}//public class StreetLandscapeInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
}

/*
 * Code-behind for a user control that declares the asset's associated-data fields. These are edit
 * boxes for unit type, dates, expired-by, service status, ownership, as-built, contractor and
 * manufacturer, and quantity boxes for expected life, total usage and MTBF, each followed by its
 * UOM control. It also declares asset controls for site, complex, usage area, street segment and
 * intersection, plus a safety message grid. No values are read or set here. OnInit only attaches
 * the empty Page_Load handler.
 */
namespace Welririx.AssetManagement.Street {
	using System;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using Welririx.UI.Util;
	using Welririx.UI.Web.Controls;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web.Events;
	using Welririx.Core.Validation;
	using Welririx.Security;
	using Welririx.Log;
	using Welririx.AssetManagement;
	using System.Data.SqlClient;
	using Welririx.Property;
	using Welririx.User.CustomerManagement;
	using Welririx.Contract;
	using Welririx.Financial.Validations;
	using Welririx.Extensibility;
	using Welririx.Extensibility.Validators;
	using Welririx.Extensibility.ComponentResolver;
	using Welririx.Resources;
	using Welririx.Tasks;
	using Welririx.UI.Web;
	using Welririx.Common;
	using Welririx.WorkFlow;


	public class LGHTViewer_Associated : System.Web.UI.UserControl {
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBManufactured;
		protected Welririx.UI.Web.Controls.EditBox EBPurchased;
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.EditBox EBContractor;
		/// <summary>
		/// These AssetControl fields, together with ACIntersection declared further down, are a
		/// different type from the EditBox fields. The declared type must match the control in the
		/// markup, or ASP.NET fails when it assigns the field.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
		protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
		/// <summary>
		/// Each quantity box is paired with the UOM control after it: EBExpectedLife with
		/// ddbExpLifeUOM, EBTotalUsage with ebTotalUsgUOM, and EBMTBF with ddbMtbfUOM. Note that
		/// ebTotalUsgUOM is an EditBox, not a DropDownBox.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBExpectedLife;
		protected Welririx.UI.Web.Controls.DropDownBox ddbExpLifeUOM;
		protected Welririx.UI.Web.Controls.EditBox EBTotalUsage;
		protected Welririx.UI.Web.Controls.EditBox ebTotalUsgUOM;
		protected Welririx.UI.Web.Controls.EditBox EBMTBF;
		protected Welririx.UI.Web.Controls.DropDownBox ddbMtbfUOM;
        /// <summary>
        /// Binding is by ID, not by declaration order, so these fields work the same even though
        /// they are declared apart from the related controls.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.AssetControl ACIntersection;

		private void Page_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load handler is subscribed before the
		/// Load stage.
		/// </summary>
		protected override void OnInit(EventArgs e) {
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
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);

		}

	}
}

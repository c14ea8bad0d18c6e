/*
 * Code-behind for a user control that declares location fields. These are edit boxes for area,
 * sub-area, district, location, map number, parcel, X, Y and Z coordinates and position, plus an
 * address control and a group box. The class itself moves no data in or out of them. OnInit
 * subscribes the empty Page_Load through InitializeComponent.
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
	using Welririx.Common;
	using Welririx.Relation;
	using Welririx.UI.Web;
	using Welririx.Resources;
	using Welririx.Financial;



	public class LGHTViewer_Location : System.Web.UI.UserControl {
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		/// <summary>
		/// The three coordinates are separate edit boxes, so each one is read or set on its own; no
		/// combined value is kept here.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBPosition;
		/// <summary>
		/// uccAddress comes from Welririx.Property rather than Welririx.UI.Web.Controls. Its type
		/// must match the control declared in the markup, or field assignment fails.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

		private void Page_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// InitializeComponent runs first so the Load subscription exists before the Load stage.
		/// Page_Load has no body, so the order has no visible effect today.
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

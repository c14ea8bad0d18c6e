/*
 * Code-behind for a user control that declares the power and control fields of an asset. These are
 * edit boxes for power supplier and its account number, fuse type, controls access type, timer
 * type, owner and schedule, cable owner, type and diameter, and control location. It also declares
 * three asset controls for local control, powered by and controlled by. The class has no logic;
 * OnInit only wires the empty Page_Load.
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

	using Welririx.UI.Web;
	using Welririx.Common;
	using Welririx.Resources;
	using Welririx.Financial;



	public class LGHTViewer_Control : System.Web.UI.UserControl {
		protected Welririx.UI.Web.Controls.EditBox EBPowerSupplier;
		/// <summary>
		/// ACLocalControl, ACPoweredBy and ACControlledBy are AssetControl instances, unlike the
		/// EditBox fields around them. Code reading them cannot treat them as edit boxes, and the
		/// markup control types must match or field assignment fails.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACLocalControl;
		protected Welririx.UI.Web.Controls.EditBox EBFuseType;
		protected Welririx.UI.Web.Controls.EditBox EBPowerSupplierAccountNumber;
		protected Welririx.UI.Web.Controls.EditBox EBControlsAccessType;
		protected Welririx.UI.Web.Controls.AssetControl ACPoweredBy;
		protected Welririx.UI.Web.Controls.AssetControl ACControlledBy;
		protected Welririx.UI.Web.Controls.EditBox EBTimerType;
		protected Welririx.UI.Web.Controls.EditBox EBTimerOwner;
		protected Welririx.UI.Web.Controls.EditBox EBTimerSchedule;
		protected Welririx.UI.Web.Controls.EditBox EBCableOwner;
		protected Welririx.UI.Web.Controls.EditBox EBCableType;
		protected Welririx.UI.Web.Controls.EditBox EBCableDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBControlLocation;

		/// <summary>
		/// This handler is subscribed in InitializeComponent but has no body, so loading this
		/// control changes none of the fields.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// The Load handler is attached before base.OnInit so that it is in place before the Load
		/// stage of the lifecycle.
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

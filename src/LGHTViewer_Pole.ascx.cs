/*
 * Code-behind for a user control that declares pole fields. These are edit boxes for pole class,
 * model and serial numbers, color, paint type, material, height, diameter, shape and foundation.
 * Height and diameter each have a UOM drop-down. There is no logic here: OnInit wires the empty
 * Page_Load, and all values are handled outside this class.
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



	public class LGHTViewer_Pole : System.Web.UI.UserControl {
		protected Welririx.UI.Web.Controls.EditBox EBPoleClass;
		protected Welririx.UI.Web.Controls.EditBox EBModelNumber;
		protected Welririx.UI.Web.Controls.EditBox EBSerialNumber;
		protected Welririx.UI.Web.Controls.EditBox EBColor;
		protected Welririx.UI.Web.Controls.EditBox EBPaintType;
		protected Welririx.UI.Web.Controls.EditBox EBMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBHeight;
		protected Welririx.UI.Web.Controls.EditBox EBDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBShape;
		/// <summary>
		/// ddbHeightUOM pairs with EBHeight and ddbDiameterUOM pairs with EBDiameter. A height or
		/// diameter value read without its drop-down has no unit attached.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDiameterUOM;






		/// <summary>
		/// EBFoundation is bound by ID like the other fields, so its place in the declaration list
		/// does not matter.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBFoundation;

		private void Page_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load subscription exists before the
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

/*
 * Declares a location viewer's controls: area, sub-area, district, location, map number and parcel
 * boxes, X, Y and Z coordinate boxes, and an AddressControl. None of them is read or written here,
 * because Page_Load is empty and OnInit only attaches it.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using ElixirRM.AM.BusinessLogic;
using Welririx.Core;
using Welririx.Apps;
using Welririx.Security;
using Welririx.Elixir.Apps;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Utils;
using Historian.DataGizmoLib;
using Welririx.Property;
using Welririx.Generic;
using Welririx.Generic.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class SEGViewer_Location : System.Web.UI.UserControl
	{

		
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		
		
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;		
		
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
        			
		
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		
		
		/// <summary>
		/// uccAddress is the only field whose type comes from Welririx.Property rather than
		/// Welririx.UI.Web.Controls, so that library must be referenced for this class to compile.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;

		
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		

	
		private void Page_Load(object sender, System.EventArgs e) {
		}

		protected override void OnInit(EventArgs e) {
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

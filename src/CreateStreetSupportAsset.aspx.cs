/*
 * Code-behind for the Street Support creation page. It declares the server controls for the form
 * as protected fields, and ASP.NET binds each field to the markup control with the same ID. The
 * form covers the unit ID, the asset description, the address, the area hierarchy, the map number,
 * the parcel, and X/Y/Z coordinates. It runs no page logic of its own and only wires an empty Load
 * handler.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Validation;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Controls.DataBinding;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Common;
using Welririx.Messaging;
using Welririx.AssetManagement;
using Welririx.Logging;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for CreateStreetSupportAsset.
	/// </summary>
	public class CreateStreetSupportAsset : Welririx.UI.Web.Controls.Page
	{
		protected NavigationBar NBCreateAsset;
		protected NavigationBar NavigationBar1;
		/// <summary>
		/// The three coordinate boxes are separate fields, so each axis binds and validates on its
		/// own.
		/// </summary>
		protected EditBox EBZCoordinate;
		protected EditBox EBYCoordinate;
		protected EditBox EBXCoordinate;
		protected EditBox EBParcel;
		protected EditBox EBMapNumber;
		protected EditBox EBLocation;
		protected EditBox EBDistrict;
		protected EditBox EBSubArea;
		protected EditBox EBArea;
		protected GroupBox GroupBox2;
		protected EditBox EBAssetDescription;
		protected EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected UCCBindOverride uccBindOverride1;
		protected GroupBox GroupBox1;

		/// <summary>
		/// This handler is empty, so page load runs only the base page's behaviour.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		protected override void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The Load handler is attached before the base init runs, and Load itself fires later
			// in the page life cycle.
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}

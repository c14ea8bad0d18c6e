/*
 * Code-behind for an asset entry page with edit boxes for unit ID, description, location, map,
 * parcel and coordinate fields, an address control and two navigation bars. It adds no behaviour
 * of its own: OnInit hooks an empty Page_Load and the Welririx Page base class does the rest.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for CreateStreetLandscapeAsset.
	/// </summary>
	public class CreateStreetLandscapeAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// ASP.NET assigns each protected field from the markup control with the same ID, so
		/// renaming a field or its control breaks the link and leaves the field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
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
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		#region PAGE LOAD
		private void Page_Load(object sender, System.EventArgs e)
		{}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Load before base.OnInit raises Init, well ahead of the
		/// Load event.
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

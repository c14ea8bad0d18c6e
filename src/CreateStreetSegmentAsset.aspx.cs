using System;
using System.ComponentModel;
using System.Web.UI.WebControls;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// aspx page for CreateStreetSegmentAsset applet
	/// </summary>
	public class CreateStreetSegmentAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Page host for creating a street segment asset. Field names must match the control IDs in
		/// the markup, since ASP.NET assigns the fields by ID.
		/// </summary>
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
		protected Welririx.UI.Web.Controls.EditBox EBStreetID;
		protected Welririx.UI.Web.Controls.EditBox EBSegmentID;
		protected Welririx.UI.Web.Controls.EditBox EBLowAddress;
		protected Welririx.UI.Web.Controls.EditBox EBHighAddress;
		protected Welririx.UI.Web.Controls.EditBox EBToStreet;
		protected Welririx.UI.Web.Controls.EditBox EBFromStreet;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		/// <summary>
		/// Empty, but InitializeComponent still attaches it to Load.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		#region OnInit Override - overriden by child page
		/// <summary>
		/// Method adds handlers to events
		/// </summary>
		/// <param name="e">parameters passed to this method</param>
		protected override void OnInit(EventArgs e)
		{
			// 
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
				InitializeComponent();
			// The Load handler is attached before base.OnInit so it is in place before Init and
			// Load are raised.
			base.OnInit(e);
		}
		#endregion

		#region Required designer method - don't edit in code editor 
		/// <summary>
		///		Designer support - don't edit.  Contains the list of other event handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new EventHandler(this.Page_Load);
		}
		#endregion
	}
}

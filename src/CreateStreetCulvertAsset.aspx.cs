/*
 * Code-behind for the page that creates a street culvert asset. It declares the server controls of
 * the page markup and attaches a Load handler, and it holds no other logic of its own.
 */
namespace Welririx.AssetManagement.Street
{
	using Welririx;
	using Welririx.Addresses;
	using Welririx.Search;
	using Welririx.Assets;
	using Welririx.Core;
	using Welririx.Property;
	using Welririx.AssetManagement;
	
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	/// <summary>
	///		Summary description for CreateStreetCulvertAsset.
	/// </summary>
	public class CreateStreetCulvertAsset : Welririx.UI.Web.Controls.Page
	{
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		/// <summary>
		/// Coordinate, parcel, map and area edit boxes. ASP.NET assigns each one from the markup
		/// control with the same ID.
		/// </summary>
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
		/// <summary>
		/// Address control taken from the property module, declared with its own type rather than
		/// as a generic control.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.EditBox EBStreetID;
		protected Welririx.UI.Web.Controls.EditBox EBCulvertID;
		/// <summary>
		/// Bind override control from the markup. Like the other fields, it is only declared in
		/// this class.
		/// </summary>
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.EditBox EBID;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
	
		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs during Init so the Load handler is attached before the Load
		/// phase raises it. base.OnInit then raises Init for other subscribers.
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

namespace Welririx.AssetManagement.Street
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for LANDViewer_Associated.
	/// </summary>
	public class LANDViewer_Associated : System.Web.UI.UserControl
	{
		/// <summary>
		/// Fields for the associated tab. Each name must match a control ID in the .ascx, or the
		/// field stays null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
		

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent must come before base.OnInit to hook the Load event.
		/// </summary>
		protected override void OnInit(EventArgs e)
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

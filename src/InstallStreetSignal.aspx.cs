using System;
using Welririx.Data;
using Welririx.UI.Web.Controls;
using Welririx.Web.Application.JQ;
using Welririx.Web.Application.UI;
using Welririx.Web.Applicationjq;
using Welririx.Security;
using Welririx.Security.Passport;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for InstallStreetSignal.
	/// </summary>
	public class InstallStreetSignal : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Each protected field is bound to the control of the same ID in the page markup, so
		/// renaming a field without renaming its control leaves the field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.GroupArea gaContainer;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
		protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox ebAssetId;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
		protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox ebAddressKey;
		protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
		protected Welririx.UI.Web.Controls.EditBox ebReading;
		/// <summary>
		/// This template and the check box below let a usage reading of zero be recorded on
		/// purpose, apart from leaving the reading blank.
		/// </summary>
		protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
		protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
		protected Welririx.Property.AddressControl AddressControl;
		protected Welririx.UI.Web.Controls.EditBox ebPosition;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.NavigationBar nbInstallAsset;		
		/// <summary>
		/// Page_Load is wired to the Load event in InitializeComponent and does nothing yet.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{

		}
		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The Load handler is attached before the base page runs its own initialisation.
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

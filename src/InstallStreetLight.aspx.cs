/*
 * Declares the page's controls as protected fields and, during OnInit, subscribes a Load handler
 * before the base initialization runs. The class adds no behavior beyond this wiring.
 */
using System;

namespace Welririx.AssetManagement.Street
{

	public class InstallStreetLight : Welririx.UI.Web.Controls.Page
	{
		#region Web Controls
		/// <summary>
		/// ASP.NET assigns each of these fields from the markup control whose ID matches the field
		/// name, so renaming a field without its markup ID leaves it null.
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
		protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
		protected Welririx.UI.Web.Controls.EditBox ebPosition;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.Property.AddressControl AddressControl;
		protected Welririx.UI.Web.Controls.NavigationBar nbInstallAsset;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		override protected void OnInit(EventArgs e)
		{
			// Subscribing here, before base.OnInit, ensures Page_Load is attached before the page
			// raises Load.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);

		}
	}
}

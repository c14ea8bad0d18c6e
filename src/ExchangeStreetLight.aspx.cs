/*
 * Declares the controls of an asset exchange form as protected fields. The installed side has an
 * asset ID, a reading, a zero-reading checkbox and a service status. The removed side has an asset
 * ID, a reading, a service status, an address, a position and its own zero-reading checkbox. The
 * form also holds installed and exchange dates, text templates, the group areas framing each side
 * and a navigation bar. Fields bind to markup controls by matching ID. Page_Load is empty, so no
 * behaviour lives here.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class ExchangeStreetLight : Welririx.UI.Web.Controls.Page
	{
		protected Welririx.UI.Web.Controls.EditBox ebInstallableAssetId;
		protected Welririx.UI.Web.Controls.EditBox ebInstallableAssetReading;
		protected Welririx.UI.Web.Controls.CheckBox chkInstallableAssetZeroReading;
		protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
		protected Welririx.UI.Web.Controls.GroupArea ExchangeAssetInformationGroupArea;
		protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetId;
		protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetReading;
		protected Welririx.UI.Web.Controls.TextTemplate ttEstimateReading;
		protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetAddress;
		protected Welririx.UI.Web.Controls.EditBox ebRemovableAssetPosition;
		protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
		protected Welririx.UI.Web.Controls.TextTemplate ttOldAssetRecordZeroReading;
		protected Welririx.UI.Web.Controls.CheckBox chkRemovableAssetZeroReading;
		protected Welririx.UI.Web.Controls.GroupArea ExchangeRemovedAssetGroupArea;
		protected Welririx.UI.Web.Controls.EditBox ebExchangeDate;
		protected Welririx.UI.Web.Controls.NavigationBar nbExchangeStreetLight;
		protected Welririx.UI.Web.Controls.EditBox ebInstallableServiceStatus;
		protected Welririx.UI.Web.Controls.GroupArea ExchangeInstalledAssetGroupArea;
		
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
			// Calling base.OnInit after InitializeComponent keeps the designer's Load wiring in
			// place before base initialization runs.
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

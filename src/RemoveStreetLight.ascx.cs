/*
 * Page code-behind derived from Welririx.UI.Web.Controls.Page rather than UserControl. It declares
 * a navigation bar, edit boxes for asset ID, position, address, installed date, service status,
 * removal date and a reading, and a zero-reading check box with a text template, all arranged in
 * group areas. It has no logic: OnInit only subscribes the empty Page_Load.
 */
namespace Welririx.AssetManagement.Street {
	using System;
	using System.ComponentModel;

	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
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
	using Welririx.Common;
	using Welririx.Resources;


	public class RemoveStreetLight : Welririx.UI.Web.Controls.Page {
		protected Welririx.UI.Web.Controls.EditBox ebRemovalDate;
		protected Welririx.UI.Web.Controls.EditBox ebAssetID;
		protected Welririx.UI.Web.Controls.NavigationBar nbRemoveAsset;
		protected Welririx.UI.Web.Controls.EditBox ebPosition;
		protected Welririx.UI.Web.Controls.EditBox ebAddress;
		protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
		protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
		/// <summary>
		/// ebReading, ttRecordZeroReading and chkZeroReading are declared together, but this class
		/// sets no rule linking the check box to the reading value.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebReading;
		protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
		protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
		protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
		protected Welririx.UI.Web.Controls.GroupArea GroupArea1;
		
		private void Page_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load subscription exists before the
		/// page reaches its Load stage.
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

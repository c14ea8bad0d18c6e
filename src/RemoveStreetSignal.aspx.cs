namespace Welririx.AssetManagement.Street
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.Caching;
	using System.Web.SessionState;
	using System.Web.UI.HtmlControls;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web.Controls;
	
	/// <summary>
	///		Implements a form for removing a Street Signal.
	/// </summary>
	public class RemoveStreetSignal : Page
	{
		#region Web Controls
		protected EditBox ebRemovalDate;
		protected EditBox ebAssetID;
		protected NavigationBar nbRemoveAsset;
		protected EditBox ebPosition;
		protected EditBox ebAddress;
		protected EditBox ebInstalledDate;
		protected GroupArea gaAssetInformation;
		protected EditBox ebServiceStatus;
		protected GroupArea gaAssetInventory;
		protected EditBox ebReading;
		protected TextTemplate ttRecordZeroReading;
		protected CheckBox chkZeroReading;
		protected GroupArea gaUsageReading;
		protected GroupArea GroupArea1;
		#endregion // Web Controls
		#region Page Events
		/// <summary>
		/// No load logic; the form's fields are filled by the controls declared above.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		#endregion // Page Events
		#region Properties
		protected override void OnInit(EventArgs e)
		{
			// Event wiring must happen before base.OnInit so the Load handler is attached before
			// the page raises Load.
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion // Properties
	}
}

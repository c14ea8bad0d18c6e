using System;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{

	/// <summary>
	///		Summary description for APPLookupServiceInsp.
	/// </summary>
	public class APPLookupServiceInsp : System.Web.UI.UserControl
	{
		/// <summary>inspTypeEditBox.</summary>
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		/// <summary>GroupBox1.</summary>
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		/// <summary>acAsset.</summary>
		protected Welririx.UI.Web.Controls.AssetControl acAsset; 
		/// <summary>srSchedDate.</summary>
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate; 
		/// <summary>srCompDate.</summary>
		protected Welririx.UI.Web.Controls.SearchRange srCompDate; 
		/// <summary>gLookupInsp.</summary>
		protected Welririx.UI.Web.Controls.Grid gLookupInsp; 
		/// <summary>NavigationBar1.</summary>
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1; 
		/// <summary>ebInspNum.</summary>
		protected Welririx.UI.Web.Controls.EditBox ebInspNum; 
		/// <summary>SearchGridLayout1.</summary>
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1; 
		
			
		/// <summary>
		/// Empty handler; the lookup control holds no code and leaves the work to its applet and
		/// the page markup.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent must run before base.OnInit so the Load handler is wired up in time.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Leaving this out would skip the base user control initialisation.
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

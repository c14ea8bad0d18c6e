using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	///		Summary description for SGNLLookupServiceInsp.
	/// </summary>
	//##ModuleId=3B35A1E20F52
	public class SGNLLookupServiceInsp : System.Web.UI.UserControl
	{
		//##ModuleId=3B35A1E20F87
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		//##ModuleId=3B35A1E20FBF
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		//##ModuleId=3B35A1E20FF6
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		//##ModuleId=3B35A1E21032
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		//##ModuleId=3B35A1E21080
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		//##ModuleId=3B35A1E210B7
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;

		//##ModuleId=3B35A1E210F3
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;

		//##ModuleId=3B35A1E2112A
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;

		//##ModuleId=3B35A1E21161
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

		//##ModuleId=3B35A1E2118A
		override protected void OnInit(System.EventArgs e) {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The Load handler is hooked before base.OnInit so it is in place when the user
			// control's lifecycle continues.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		//##ModuleId=3B35A1E211BA
		private void InitializeComponent() {
			this.Load += new System.EventHandler(this.Page_Load);
		}

		//##ModuleId=3B35A1E211F0
		private void Page_Load(object sender, System.EventArgs e)
		{}

		/// <summary>
		/// All fields are filled from the markup; the lookup logic lives in
		/// SGNLLookupServiceInspApplet, which loads this control through its PageUrl.
		/// </summary>
		public SGNLLookupServiceInsp()
		{}
	}
}

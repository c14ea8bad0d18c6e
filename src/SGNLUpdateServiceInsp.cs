using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street {
	/// <summary>
	/// Summary description for SGNLUpdateServiceInsp.
	/// </summary>
	//##ModuleId=3B35A1E01E88
	public class SGNLUpdateServiceInsp : System.Web.UI.UserControl
	{
		//##ModuleId=3B35A1E01EBA
		protected Welririx.UI.Web.Controls.EditBox ebInspKey;
		//##ModuleId=3B35A1E01EF0
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		//##ModuleId=3B35A1E01F25
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		//##ModuleId=3B35A1E01F5E
		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		//##ModuleId=3B35A1E01F8C
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		//##ModuleId=3B35A1E01FC8
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		//##ModuleId=3B35A1E01FF6
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		//##ModuleId=3B35A1E02032
		protected Welririx.UI.Web.Controls.Button infoButton;
		//##ModuleId=3B35A1E0206A
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		//##ModuleId=3B35A1E0209B
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		//##ModuleId=3B35A1E020CB
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		//##ModuleId=3B35A1E020F5
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		//##ModuleId=3B35A1E02123
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		//##ModuleId=3B35A1E0214C
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		//##ModuleId=3B35A1E0217C
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		//##ModuleId=3B35A1E021B0
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		//##ModuleId=3B35A1E021DD
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		//##ModuleId=3B35A1E0220F
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
		//##ModuleId=3B35A1E0223B
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		//##ModuleId=3B35A1E02271
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		//##ModuleId=3B35A1E022A4
		protected Welririx.UI.Web.Controls.EditBox ebUsageReading;
		//##ModuleId=3B35A1E022D9
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		//##ModuleId=3B35A1E02306
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		//##ModuleId=3B35A1E02337
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;


		//##ModuleId=3B35A1E0235E
		#region Code Generation
		override protected void OnInit(System.EventArgs e) {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The Load handler is attached before base.OnInit runs the rest of the init.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		//##ModuleId=3B35A1E02394
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		//##ModuleId=3B35A1E023CA
		private void Page_Load(object sender, System.EventArgs e)
		{}

		/// <summary>
		/// Fields are wired from the markup; data and tabs are driven by
		/// SGNLUpdateServiceInspApplet.
		/// </summary>
		public SGNLUpdateServiceInsp()
		{}
	}
}

/*
 * User control class whose name matches the SWUpdateServiceInsp.ascx file that
 * SWUpdateServiceInspApplet returns as its PageUrl. It only declares protected fields for the
 * controls in the markup and wires a Page_Load handler that does nothing. Any work on these
 * controls therefore happens outside this class.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Common;
using Welririx.Core.Data;
using Welririx.Core.SmartIDs;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for SWUpdateServiceInsp.
	/// </summary>
	public class SWUpdateServiceInsp : System.Web.UI.UserControl
	{
		/// <summary>
		/// ASP.NET assigns each control declared in the markup to the protected field with the same
		/// ID. Renaming a field or an ID on only one side leaves that field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebInspKey;
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		/// <summary>
		/// Length and width each pair an edit box with a drop-down box.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.Button infoButton;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
	
		/// <summary>
		/// Does nothing; InitializeComponent attaches it to the Load event.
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
			// The base call runs after InitializeComponent, so the Load handler is already
			// attached when base initialization continues.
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

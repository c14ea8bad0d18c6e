using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Workflow;
using Welririx.Core.Logging;
using Welririx.Core.Security;
using Welririx.Core.Search;
using Welririx.Security.Authentication;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Page that hosts the modal window for adding or editing a sidewalk element;
	/// AddSidewalkElementApplet opens it at a fixed size of 400 by 336.
	/// </summary>
	public class AddSidewalkElement : Welririx.UI.Web.Controls.Page
	{

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The handler has to be wired before base.OnInit runs, so that the title and the Load hook
		/// are already set.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.HeaderTitle = "Add Sidewalk Element";
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}

using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.Core.Data;
using Welririx.Core.Persistence;
using Welririx.Core.SmartIDs;
using Welririx.Common;

using Welririx.AssetManagement.Street;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	///		Summary description for Street_Sidewalk_Viewer_Associated.
	/// </summary>
	public class SWViewer_Associated : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;

		/// <summary>
		/// The AssetControl fields link to related site, complex, usage area, street segment and
		/// intersection records; each binds to a control with the same ID in the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
        /// <summary>
        /// The safety message grid on this view is named the same as the one in
        /// SWUpdateServiceInsp.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
	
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
			// Initialization order matches the other controls: the Load handler is wired, then
			// base.OnInit runs.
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

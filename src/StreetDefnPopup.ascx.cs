/*
 * Code-behind for the street definition popup. It declares the popup's server controls, and
 * ASP.NET binds each field to the markup control with the same ID: the grid gStreetDefnPopup, ID
 * and description search boxes, an effective-only check box and a search grid layout.
 * StreetDefnPopupApplet depends on these IDs. It finds the grid's state by searching control
 * values for a key ending in gStreetDefnPopup, and it reads added, updated and deleted rows from
 * there. It reads the ID search box through names containing SearchEdit_ebID.
 */
namespace Welririx.AssetManagement.Street
{
	using System;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.Controls.DataBinding;
	using Welririx.UI.Web.Events;
	using Welririx.UI.Web.Validation;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Logging;
	using Welririx.Logging.Audit;
	using Welririx.Messaging;
	using Welririx.Search;
	using Welririx.IDGeneration;

	using DBXOperative           = Welririx.Core.Data.IDOperative;
    using DBXDBOperativeCollection = Welririx.Core.Data.DBOperativeCollection;
    using DBXDBCaseStatementCollection = Welririx.Core.Data.DBCaseStatementCollection;
    using DBXDBFunctionCollection = Welririx.Core.Data.DBFunctionCollection;
    using DBXDBQueryableOperativeCollection = Welririx.Core.Data.DBQueryableOperativeCollection;
	using DBXComparisonOperator  = Welririx.Core.Data.ComparisonOperator;
	using DBXJoinOperator        = Welririx.Core.Data.JoinOperator;
	using DBXLockMode            = Welririx.Core.Data.LockMode;
	using DBXIDOperativeByCommonID		= Welririx.Core.Data.IDOperativeByCommonID;
	using DBXDataConnectionProvider		= Welririx.Core.Data.IDataConnectionProviderBase;
	using DBXFormatProvider				= Welririx.Core.Data.IFormatProvider;
	using DBXLogFormatProvider			= Welririx.Core.Data.ILogFormatProvider;

	/// <summary>
	///This class define the behaivor of the StreetDefnPopup.ascx UI Design
	///</summary>
	public class StreetDefnPopup : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		/// <summary>
		/// Renaming this grid breaks the applet's add, update and delete handlers, which look up
		/// its state by this name as a suffix.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gStreetDefnPopup;
		/// <summary>
		/// The applet prefills this box from the session street ID. When the box is non-blank after
		/// trimming, it adds a Like filter on Street.ID.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebID;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.CheckBox ckEffectiveOnly;
		protected Welririx.UI.Web.Controls.SearchGridLayout AssetPopup;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first, so the Load handler is in place before the base
			// control init.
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
	}
}

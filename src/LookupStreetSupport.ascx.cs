/*
 * A Support-specific lookup applet for AssetLookupBaseApplet. It supplies the base class with the
 * asset key "Support", the Support component moniker and the path of the lookup control, and
 * otherwise delegates to the base. Before each search it queues a command that switches the search
 * tab pane to its List tab, so results come back into view.
 */
namespace Welririx.AssetManagement.Street
{
	using System;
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
	///This class define the behaivor of the StreetSupportLookup.ascx UI Design
	///</summary>
	public class LookupStreetSupport : AssetLookupBaseApplet
	{
		/// <summary>
		/// This key is handed to the base SetDefaultValues, and it must match the key used by the
		/// other Support applets for the same component.
		/// </summary>
		public const string m_ASSET = "Support";

		/// <summary>
		/// This overrides the base moniker, so the lookup works with the Street Support business
		/// component rather than a generic asset.
		/// </summary>
		protected override string AssetMoniker
		{
			get
			{
				return "Welririx.AssetManagement.Street.Support";
			}
		}

		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues( m_ASSET );   
		}


		public override Welririx.Core.Result InitView()
		{
			// The path is built from PagePath, so the markup must sit under the Support folder
			// with exactly this file name.
			return base.InitView( PagePath + "/Support/StreetSupportLookup.ascx" );
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			// Nothing Support-specific is loaded here; the result is the base result added onto
			// Success.
			result += base.InitialLoad();

			return result;
		}


	

		public override Result PerformSearch()
		{

			// The pane ID and tab name are matched as written, so renaming the tab pane or its
			// List tab in the markup needs the same change here. The command is queued before the
			// base search runs.
			Page.AddCommand
				(
				new CmdSetCurrentTab("_ctl0_gdSearchTabPane","List")
				);
			return base.PerformSearch();
		}

	}
}

namespace Welririx.AssetManagement.Street
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx.Core;
	using Welririx.Common;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.ID;
	using Welririx.Logging;
	using Welririx.Logging.Audit;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.Controls.DataBinding;
	using Welririx.UI.Web.Events;
	using Welririx.UI.Web.State;
	using Welririx.UI.Web.Validation;
	using Welririx.Messaging;
	using Welririx.Search;
	using Welririx.IDGeneration;
	using DBXOperative = Welririx.Core.Data.IDOperative;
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
	using BusComp = Welririx.Core.Business.IComponent;
	

	/// <summary>
	/// Search popup for street definitions. Add, update and delete read the edited row from the
	/// popup grid's state, not from the database.
	/// </summary>
	public class StreetDefnPopupApplet : SearchApplet
	{
		private const string m_STREET = "Street" ;

		/// <summary>
		/// Action flags for GetGridCellData: m_nActionAdd reads from the grid's added rows; any
		/// other value reads from the updated rows.
		/// </summary>
		public const int m_nActionAdd = 1;
		public const int m_nActionUpd = 2;

		// holds state of collection for navigating during a session
		protected string SessionStreetID
		{
			get
			{
				// The session key is prefixed with this applet instance's ID, so two open popups
				// keep separate street IDs.
				return VContext.InstanceId + "_STREETID";
			}
		}

		public override Result InitView()
		{
			return base.InitView(
				true,
				PagePath + "/StreetDefn/StreetDefnPopup.ascx" );
		}

		public Result InitView( bool modal )
		{
			return InitView(
				modal,
				true,
				PagePath + "/StreetDefn/StreetDefnPopup.ascx" );
		}

		/// <summary>
		/// The street ID is stored after the view is set up. InitialLoad later reads it from the
		/// session to prefill the ID search box.
		/// </summary>
		public Result InitView( bool modal, string StreetID )
		{
			Result result = InitView(modal);
			VContext.Session[ SessionStreetID ] = StreetID;

			return result;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			// With no stored street ID, the search box is left as rendered and only the base load
			// runs.
			object initArgs = VContext.Session[ SessionStreetID ];
			if ( initArgs != null )
			{
				string  strID    = Converter.CastToString(initArgs)     ;

				// The control is found by its decorated name, so a renamed ID edit box is silently
				// skipped.
				EditBox ebStreetID   = (EditBox) FindControl( GetDecoratedName( "SearchEdit_ebID" ) );

				if ( ebStreetID != null )
				{
					ebStreetID.Text = strID ;
				}
			}

			result += base.InitialLoad();

			return result;
		}

		protected override Result PerformSearch(DBXDBOperativeCollection wheres, bool substitute)
		{
			Result result = Result.Success;

			// Three cases: no criteria starts an empty list; a blank first criterion is dropped so
			// it doesn't filter on ""; otherwise the first criterion is requalified to Street.ID.
			if ( wheres == null )
			{
				wheres = new DBXDBOperativeCollection();
			}
			else if ( wheres.Count > 0 && wheres[ 0 ].Value != null && (wheres[ 0 ].Value).ToString().Length  == 0 )
			{
				wheres.RemoveAt( 0 );
			}
			else if ( wheres.Count > 0 )
			{
				DBXIDOperativeByCommonID oIDOperative = wheres[ 0 ] as DBXIDOperativeByCommonID ;
				oIDOperative.QualifiedCommonID = "Street.ID";
			}

			if ( wheres != null )
			{
				// The typed ID is added as a Like criterion only when it is not blank. For
				// example, "  " adds nothing and the search returns every street.
				string s = Converter.CastToString( GetControlValueContaining("SearchEdit_ebID") );

				// only add if user has inputed 
				if ( s.Trim().Length > 0 )
				{
					wheres.Add( new DBXIDOperativeByCommonID( "AssetManagement.Street", "Street.ID", DBXComparisonOperator.Like, s )  );
				}

				result = base.PerformSearch(wheres, substitute);
			}

			return result;
		}

		/// <summary>
		/// Clears the stored street ID so a later open of the popup doesn't reuse it.
		/// </summary>
		protected override void CleanUpStateSettings()
		{
			if( VContext.Session != null &&	VContext.Session[ SessionStreetID ]  != null )
			{
				VContext.Session.Remove( SessionStreetID );
			}

			base.CleanUpStateSettings();
		}

		public Result OnStreetAdd()
		{
			Result result = Result.Success;
			// Street ID and description come only from the single added grid row. With zero or
			// several added rows, both are empty strings.
			IStreet oStreetAdd = (IStreet) NewComponent("Welririx.AssetManagement.Street.Street") ;
			if ( oStreetAdd != null )
			{
				// set the custom properties of  street for add
				oStreetAdd.ID = GetGridCellData("ID", "gStreetDefnPopup", m_nActionAdd).ToString();
				oStreetAdd.Description = GetGridCellData("Description", "gStreetDefnPopup", m_nActionAdd).ToString();

				result += oStreetAdd.BeginTransaction();
				if ( result.IsSuccess )
				{
					result += oStreetAdd.Add();
					if ( result.IsSuccess )
					{
						// save the grid edits before we refresh it (data corruption)
						GridState neGrid = this.GetControlValContaining<GridState>("gStreetDefnPopup") ;

						neGrid.AcceptEdits();

						// refresh grid
						PerformSearch();
						// The commit comes after the refresh, so the refresh runs while the
						// transaction is still open.
						result += oStreetAdd.CommitTransaction();
					}
					else 
					{
						result += oStreetAdd.RollBackTransaction();
					}
				}
			}
			return result;
		}

		public Result OnStreetUpd()
		{
			Result result = Result.Success;
			IStreet  oStreetUpd = (IStreet) NewComponent("Welririx.AssetManagement.Street.Street");
			if ( oStreetUpd != null )
			{
				// Int32.Parse throws if the updated row has no StreetKey cell, because
				// GetGridCellData then returns "".
				oStreetUpd.StreetKey = Int32.Parse(GetGridCellData("StreetKey", "gStreetDefnPopup", m_nActionUpd).ToString());
				result += oStreetUpd.LoadByKey();
				// A street that is not found or fails to load is not updated, so no transaction
				// is left open.
				if (result.IsSuccess && !result.IsNoDataFound)
				{
					// set the custom properties of street for update
					oStreetUpd.ID =GetGridCellData("ID", "gStreetDefnPopup", m_nActionUpd).ToString();
					oStreetUpd.Description =GetGridCellData("Description", "gStreetDefnPopup", m_nActionUpd).ToString();

					result += oStreetUpd.BeginTransaction();
					if ( result.IsSuccess )
					{
						result += oStreetUpd.Update();
						if ( result.IsSuccess )
						{
							// save the grid edits before we refresh it (data corruption)
							GridState neGrid = this.GetControlValContaining<GridState>("gStreetDefnPopup") ;

							neGrid.AcceptEdits();

							// refresh grid
							PerformSearch();

							result += oStreetUpd.CommitTransaction();
						}
						else 
						{
							result += oStreetUpd.RollBackTransaction();
						}
					}
				}

			}
			return result;
		}

		public Result OnStreetDel()
		{
			Result result = Result.Success;
			// 1 means nothing is selected. Only a single deleted grid row with a key above 1 is
			// deleted.
			int nStreetKey=1;

			// delete the selected street
			IStreet oStreetDel = (IStreet) NewComponent("Welririx.AssetManagement.Street.Street");
			if ( oStreetDel != null )
			{
				// get the Defn grid
				string sName = GetGridName("gStreetDefnPopup");
				if ( sName.Length > 0)
				{
					GridState gsState = GetControlValue(sName) as GridState;
					if (gsState != null && gsState.DeletedKeys.Count == 1) 
					{
						// get the key of the item to delete
						nStreetKey = (int) gsState.DeletedKeys[0] ;
					}
				}
				if (nStreetKey > 1)
				{
					oStreetDel.StreetKey = nStreetKey;
					result += oStreetDel.LoadByKey();

					if ( result.IsSuccess && !result.IsNoDataFound )
					{
						result += oStreetDel.BeginTransaction();
						if ( result.IsSuccess )
						{
							result += oStreetDel.Delete();

							if ( result.IsSuccess )
							{
								oStreetDel.CommitTransaction();
							}
							else 
							{
								oStreetDel.RollBackTransaction();
								// 6012 its the "check reference" constraint
								if ( result.Code == 6012 )
								{
									string sConstraintViolation = "ConstraintViolation";
									string sCheckReferenceConstraint = "CheckReferenceConstraint";

									ServerApplication.Strings.LoadLocalString( ref sConstraintViolation, null, "SearchApplet_ConstraintViolation" );
									ServerApplication.Strings.LoadLocalString( ref sCheckReferenceConstraint, null, "SearchApplet_CheckReferenceConstraint" );

									// open message box
									result = VisualApplet.OpenMessageBox(sConstraintViolation, 
										sCheckReferenceConstraint,
										VContext.Page);

									// refresh search so the row that cannot be deleted is present again
									PerformSearch();

								}
							}
						}
					}
				}

			}

			return result;
		}
		/// <summary>
		/// Returns the value bound to sBind from the one added or updated row. It returns "" when
		/// the grid, the row or the column is not found, or when more than one row changed.
		/// </summary>
		public object GetGridCellData(string sBind, string sGridName, int nActionFlag)
		{
			object data = "";

			// verify the  grid is in the updated grid rows collection to pull the value
			// this will guarantee access to the updated value, and not the original value
			// from the database
			// Guarantee that we can get any grid data that was updated or added.

			string sName = "";
			if ( sGridName != null && sGridName.Length > 0)
			{
				sName = GetGridName(sGridName);
				if ( sName.Length > 0)
				{
					GridState gsState = GetControlValue(sName) as GridState;
					if ( gsState != null )
					{
						GridState.GridRowCollection rows = null;

						// determin the type of action
						if (nActionFlag == m_nActionAdd)
						{
							rows = gsState.AddedRows;
						}
						else
						{
							rows = gsState.UpdatedRows;
						}

						if ( rows.Count == 1 )
						{
							// the grid is to guarantee that we do have the updated values
							// from the grid
							foreach (GridState.GridCell cell in rows[0].Cells)
							{
								if (cell.Column.ID != null)
								{
									// Columns are matched on Bind, not ID, and the match is
									// case-sensitive. A column with a null ID is skipped.
									if (cell.Column.Bind.CompareTo(sBind) == 0)
									{
										data = cell.Value;
										break;
									}
								}
							}
						}
					}
				}
			}

			return data;
		}

		#region private utility class

		/// <summary>
		/// Returns the first control-value key that ends with sName, or "" if none does.
		/// Enumeration order decides which key wins when several keys match.
		/// </summary>
		private string GetGridName(string sName)
		{
			string sGridDefnName = "";

			// get Grid name from ControlVal collection to get VALUE
			string sKey = "";
			System.Collections.IDictionaryEnumerator ide = VContext.ControlValues.GetEnumerator();
			if ( ide != null )
			{     
				while ( ide.MoveNext() )
				{        
					sKey    = ide.Key.ToString();
					if (sKey.EndsWith(sName))
					{
						sGridDefnName = sKey;
						break;
					}
				}
			}
			return sGridDefnName;
		}
		#endregion
	}
}

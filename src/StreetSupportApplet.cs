/*
 * The create-asset applet for a Support asset. SetDefaultValues registers an ISupport component in
 * CompList under m_ASSET. InitialLoad sets the tab title and runs the base load with the Support
 * asset type key. OnNextFromCreateAsset and FinishRule both read that component back, validate the
 * page, and reject a unit ID that already exists before advancing or saving. FinishRule adds the
 * asset, then updates associated assets by the new key, then opens the status applet pointing at
 * StreetSupportInfoViewerApplet. SetDefaultValues must have run successfully first; otherwise the
 * lookups by m_ASSET find nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.ID;
using Welririx.IDGeneration;
using Welririx.Logging;
using Welririx.Logging.Audit;
using Welririx.Messaging;
using Welririx.Search;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Validation;
using DBXComparisonOperator  = Welririx.Core.Data.ComparisonOperator;
using DBXColumnValues =  Welririx.Core.Data.ColumnValues;
using DBXData         =  Welririx.Core.Data.Data;
using Welririx.Search.SearchResultsCache;
using DBXDBOperativeCollection = Welririx.Core.Data.DBOperativeCollection;
using DBXJoinOperator = Welririx.Core.Data.JoinOperator;
using DBXLockMode = Welririx.Core.Data.LockMode;
using DBXOperative = Welririx.Core.Data.IDOperative;

namespace Welririx.AssetManagement.Street
{
	public class StreetSupportApplet : AssetManagementApplet
	{
		/// <summary>
		/// This key is shared by CompList.Add and every GetByID in this class.
		/// </summary>
		protected override string m_ASSET { get { return "Support"; } }

		public override string CreatePageURL { get { return PagePath + "/Support/CreateStreetSupportAsset.aspx"; } }

		public override string AddPageURL { get { return PagePath + "/Support/StreetSupportAdd.aspx"; } }

		/// <summary>
		/// This loads a fresh Support by ID and returns true for any load result not flagged as
		/// no-data.
		/// </summary>
		protected bool DoesUnitIDExist( string UnitID )
		{
			Result result = Result.Success;
			ISupport oSupport = (ISupport) NewComponent( "Welririx.AssetManagement.Street.Support" );
			oSupport.ID = UnitID;
			result = oSupport.LoadByID();
			return (!result.IsNoDataFound);
		}


		public override Result InitView()
		{
			// InitView opens the create page URL, not AddPageURL.
			return SetViewPage(CreatePageURL);
		}
        
        
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues ();

			if (result.IsSuccess)
			{
				ISupport oSupport = (ISupport) NewComponent( "Welririx.AssetManagement.Street.Support" );
				oSupport.AutoLoad = false;
				oSupport.ProcessCollectionsRecursively = true;
				// If the base defaults fail, nothing is registered, and later steps find null and
				// skip their work.
				CompList.Add( oSupport, m_ASSET );
			}

			return result;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			SetViewTabTitle( GetLocalString( "CreateAssetTitle" ) );
			
			// This asset type key is the same one the info viewer passes to its base load.
			result = base.InitialLoad((int)ASMParameterInfo.AssetTypeKeys.Support);

			return result;
		}

		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			if ( this.ValidatePageControls() )
			{
				ISupport oSupport = (ISupport) this.CompList.GetByID( m_ASSET );
				if ( oSupport != null )
				{
					// For a duplicate ID, the result is reset to Success, the localized message is
					// attached to EBUnitID, and the wizard stays on the page. When page validation
					// fails, Success is returned without advancing.
					if( DoesUnitIDExist(oSupport.ID) )
					{
						result = Result.Success;

						string msg = "IDExists";
						result += LoadLocalString( ref msg, "IDExists" );

						SetValidationMessage("EBUnitID", msg); 
					}
					else
					{
						result = base.OnNextFromCreateAsset ();
					}
				}
			}
			return result;
		}

		public Result FinishRule()
		{
			Result result = Result.Success;
			try 
			{
				// validate the controls before inserting into database.
				if ( ValidatePageControls() )
				{
					// Validate the child applets.
					result = this.ValidateChildApplets();
					// If result success continue.
					if (result.IsSuccess && result.Severity == ResultSeverity.Information)
					{
						// This point is reached only when child validation succeeded with
						// Information severity; any higher severity stops the save.
						ISupport oSupport = (ISupport) CompList.GetByID( m_ASSET );
						if ( oSupport != null )
						{
							// The ID is checked again at finish, where a duplicate opens a message
							// box instead of a field message and nothing is saved.
							if ( DoesUnitIDExist( oSupport.ID ) )
							{
								result = Result.Success;

								string msg = "IDExists";
								result += LoadLocalString( ref msg, "IDExists" );

                                OpenMessageBox( msg );
							}
							else
							{
								result = oSupport.AddAsset();

								if ( result.IsSuccess )       
								{       
									// Associated assets are updated only after AddAsset succeeds,
									// using the key it assigned.
									result += UpdateAssocAssets(oSupport.AssetKey);
								}       

								if ( result.IsSuccess )
								{
									// When the applet is not in a new window, it returns home
									// first; the key and ID are still read from the component
									// afterwards.
									if ( !IsNewWindow )
										ReturnToHomePage();
									int assetKey = oSupport.AssetKey;
									String id = oSupport.ID;
									string msg = "SuccessAdded";
									result += LoadLocalString(ref msg, "SuccessAdded");
									// The status applet receives the new key, the message and the
									// ID, plus the info viewer applet name and key to open from
									// there.
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, assetKey, msg, id, "Welririx.AssetManagement.Street.StreetSupportInfoViewerApplet", assetKey);

									// IsClean is set only after the add and the associated-asset
									// update both succeed.
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// The exception is shown in an error box, and the result keeps whatever value it
				// had when the exception was thrown.
				OpenErrorBox(e);
			}

			return result;
		}

	}
}

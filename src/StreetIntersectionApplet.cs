/*
 * Drives the creation of a street intersection asset. SetDefaultValues registers a new
 * Intersection component in CompList under the key Intersection, and OnNextFromCreateAsset and
 * FinishRule both fetch it back by that key. Each of those rules validates the page controls, then
 * stops when the entered ID already loads as an existing intersection. FinishRule adds the asset,
 * updates associated assets, and on success opens the status applet with the new key, ID and
 * message. Exceptions there are shown in an error box and returned as an error Result.
 */
using System;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Property;

namespace Welririx.AssetManagement.Street
{
    public class StreetIntersectionApplet : AssetManagementApplet
    {
        #region Reusable Declarations

        protected override string m_ASSET
        {   get { return "Intersection";  } }
        //-- Class methods-
        protected bool DoesUnitIDExist( string UnitID )
        {
            Result result = Result.Success;
            IIntersection  intersection  = (IIntersection)NewComponent("Welririx.AssetManagement.Street.Intersection");
            intersection.ID = UnitID;
            // The lookup uses a newly created component loaded by ID, not the one held in
            // CompList.
            result = intersection.LoadByID();

            // Any outcome other than no-data counts as existing, so a load that fails for another
            // reason also returns true. Both callers then report the ID as taken.
            return !result.IsNoDataFound;
        }
        public override string CreatePageURL
        {   get { return PagePath + "/Intersection/CreateStreetIntersectionAsset.aspx"; }   }
        public override string AddPageURL
        {   get { return PagePath + "/Intersection/StreetIntersectionAdd.aspx";   }   }

        #endregion

        #region Tongan GUI methods

        //************************************** Renders Page ***************************************\
        public override Result InitView() 
        {
            return SetViewPage( CreatePageURL );
        }

        //****************************************** Rules ******************************************\
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The intersection is registered only when the base defaults succeed. Otherwise
            // CompList has no Intersection entry, and the two rules' null checks make them do
            // nothing.
            if ( result.IsSuccess )
            {
                IIntersection intersection = (IIntersection)NewComponent("Welririx.AssetManagement.Street.Intersection");
                // AutoLoad is turned off and ProcessCollectionsRecursively on before the component
                // is stored under m_ASSET.
                intersection.AutoLoad = false;
                intersection.ProcessCollectionsRecursively = true;
                CompList.Add( intersection, m_ASSET );
            }
            return result;
        }

        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            // The tab title comes from the CreateAssetTitle local string and is set before the
            // base load runs.
            SetViewTabTitle( GetLocalString( "CreateAssetTitle" ));
            // 13 is the same asset type that INLookupServiceInspApplet returns from m_AssetType.
            result = base.InitialLoad( 13 );
            return result;
        }
    
        public override Result OnNextFromCreateAsset()
        {
            Result result = Result.Success;

            // If validation fails or no intersection is registered, the method returns Success
            // without advancing.
            if ( ValidatePageControls() )
            {
                IIntersection intersection = (IIntersection)CompList.GetByID(m_ASSET);
                if ( intersection != null )
                {
                    if ( DoesUnitIDExist(intersection.ID) )
                    {
                        // A duplicate ID resets the result to Success plus the outcome of the
                        // string lookup. The message is attached to the EBUnitID control and the
                        // base step is not called.
                        result = Result.Success;
                        string Msg = "IDExists";
                        result += LoadLocalString( ref Msg, "IDExists" );
                        SetValidationMessage("EBUnitID",Msg );
                    }
                    else
                        result = base.OnNextFromCreateAsset();
                }
            }
            return result;
        }

        public Result FinishRule()
        {
            Result result = Result.Success;

            try
            {
                if ( ValidatePageControls() )
                {
                    // Child-applet validation replaces the starting Success. The save runs only
                    // when it succeeded with Information severity.
                    result = ValidateChildApplets();

                    if (result.IsSuccess && result.Severity == ResultSeverity.Information)
                    {
                        IIntersection  intersection  = (IIntersection)CompList.GetByID(m_ASSET);
                        if ( intersection != null )
                        {
                            if ( DoesUnitIDExist(intersection.ID) )
                            {
                                result = Result.Success;
                                string Msg = "IDExists";
                                result += LoadLocalString( ref Msg, "IDExists" );
                                // At this step a duplicate ID is shown in a message box rather
                                // than beside the control, and nothing is saved.
                                OpenMessageBox( Msg ); 
                            }
                            else
                            {
                                // AddAsset's Result replaces the earlier one. Associated assets
                                // are updated with the new AssetKey only if the add succeeded, and
                                // their Result is combined in.
                                result = intersection.AddAsset();
                                if (result.IsSuccess)
                                    result += UpdateAssocAssets(intersection.AssetKey);

                                if (result.IsSuccess)
                                {
                                    // Outside a new window the applet returns to the home page
                                    // before the status applet is called.
                                    if ( !IsNewWindow )
                                        ReturnToHomePage();
                                    int intAssetKey = intersection.AssetKey;
                                    string AssetID = intersection.ID;
                                    string Msg = "SuccessAdded";
                                    result += LoadLocalString( ref Msg, "SuccessAdded" );
                                    
                                    string AppletMoniker = "Welririx.AssetManagement.AssetManagementStatusApplet";
                                    // Keys for the status applet, in order: true, the new asset
                                    // key, the success message, the unit ID, the intersection
                                    // info-viewer applet moniker, and the asset key again.
                                    object[] Passingkeys = new object[] { true, intAssetKey, Msg, AssetID, "Welririx.AssetManagement.Street.StreetIntersectionInfoViewerApplet",intAssetKey};    

                                    CallChildApplet(AppletMoniker, null, Passingkeys);
                                    // IsClean is set only on this path, after a successful add and
                                    // association update.
                                    IsClean = true;
                                }
                            }   
                        }
                    }
                }                    
            }
            catch (Exception exception)
            {
                // Shows any exception in an error box and returns it as a failure.
                OpenErrorBox(exception);
                // The failure carries code -1, Error severity and the exception message, and the
                // exception is not rethrown.
                result = new Result(-1, ResultSeverity.Error, exception.Message);
            }

            return result;
        }  
        #endregion
    }
}

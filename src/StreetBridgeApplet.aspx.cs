/*
 * Drives the creation of a street bridge asset. SetDefaultValues stores a bridge component in
 * CompList under the key "Bridge", and InitialLoad titles the view and fills the unit-of-measure
 * drop-downs. OnNextFromCreateAsset and FinishRule fetch that component by the same key and refuse
 * an ID that already loads from the store. FinishRule then adds the asset, updates its associated
 * assets and opens the status applet. DuplicateCollections and DeleteGridData maintain the
 * bridge's link components.
 */
namespace Welririx.AssetManagement.Street
{
    using System;
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    

	public class StreetBridgeApplet : AssetManagementApplet
	{
        /// <summary>
        /// Also the CompList key: SetDefaultValues stores the bridge under it and both create steps
        /// fetch it by it, so they must agree.
        /// </summary>
        protected override string m_ASSET { get { return "Bridge"; } }
        #region CreateAsset

        public override string CreatePageURL { get { return PagePath + "/Bridge/CreateStreetBridgeAsset.aspx"; } }

		public override string AddPageURL { get { return PagePath + "/Bridge/StreetBridgeAdd.aspx"; } }

        /// <summary>
        /// Loads a fresh bridge component by the given ID. Only a no-data-found result counts as
        /// free, so any other outcome, a different failure included, reports the ID as taken.
        /// </summary>
        protected bool DoesUnitIDExist( string UnitID )
        {
            Result oResult = Result.Success;

            IBridge oBridge = (IBridge) NewComponent("Welririx.AssetManagement.Street.Bridge");
            oBridge.ID = UnitID;
            oResult = oBridge.LoadByID();
            
            return !oResult.IsNoDataFound;

        }

        protected override Result DuplicateCollections( Welririx.AssetManagement.IAsset oDestAsset, Welririx.AssetManagement.IAsset oSrcAsset )
        {
            Result oResult = Result.Success;

            // Copies only each source link component's type code into a new component on the
            // destination; an empty source adds nothing.
            foreach (IBRLinkComponent comp in oSrcAsset.BRLinkComponents )
            {
                IBRLinkComponent oNewComponent = (IBRLinkComponent) NewComponent("Welririx.AssetManagement.Street.BRLinkComponent");
                oNewComponent.ComponentType.Code = comp.ComponentType.Code;
                oResult += oDestAsset.BRLinkComponents.Add(oNewComponent);
            }


            oResult += base.DuplicateCollections(oDestAsset, oSrcAsset);
            return oResult;
        }

        protected override Result SetDefaultValues()
        {
            Result oResult = base.SetDefaultValues();

            // The bridge is created and registered only after the base defaults succeed; the later
            // steps skip their work when the lookup by m_ASSET gives null.
            if (oResult.IsSuccess)
            {
                IBridge oBridge = (IBridge) NewComponent("Welririx.AssetManagement.Street.Bridge");
                oBridge.AutoLoad = false;
                oBridge.ProcessCollectionsRecursively = true;
                CompList.Add(oBridge, m_ASSET);
            }

            return oResult;
        }

        
        protected override Result InitialLoad()
        {
            Result oResult = Result.Success;

            SetViewTabTitle( GetLocalString( "CreateAssetTitle") );

            // The base load gets the Bridge asset type as an int, and the drop-downs are filled
            // only if it succeeds.
            oResult = base.InitialLoad((int) HTEAssetClass.AssetType.Bridge);

            if (oResult.IsSuccess)
            {
                 // Each call passes a drop-down ID and a unit kind, WEIGHT or LENGTH. Every call
                 // runs even after one fails, since results are combined with +=. The IDs are
                 // fields declared in BRViewer_Structural, BRViewer_Geometric and
                 // BRViewer_ClassNav.
                 oResult += LoadUOMDropDownBox("ddbSteelWeightUOM", "WEIGHT");
                 oResult += LoadUOMDropDownBox("ddbDetourDistanceUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbWeightLimitUOM", "WEIGHT");
                 oResult += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbSpanUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbRoadwayWidthUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbApproachRoadwayWidthUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbSidewalkWidthLeft", "LENGTH");
                 oResult += LoadUOMDropDownBox("SidewalkWidthRightUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbDeckWidthUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbVerticalClearanceOverUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbDefenseVerticalClearnceOverUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbDefenseVerticalClearnceUnderUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbTotalHorizontalClearanceOverUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbTotalHorizontalClearanceUnder", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbVerticalClearanceUnderUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbLateralUnderclearanceLeftUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbLateralUnderclearanceRightUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbHorizontalClearanceUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbMinimumVerticalClearanceUOM", "LENGTH");
                 oResult += LoadUOMDropDownBox("ddbMinimumVerticalClearanceLiftUOM", "LENGTH");
            }

            return oResult;
        }

        public override Result OnNextFromCreateAsset()
        {
            Result oResult = Result.Success;

            // If page validation fails, Success is returned without reaching the base step.
            if (ValidatePageControls())
            {
                IBridge oBridge = (IBridge)CompList.GetByID(m_ASSET);
                if (oBridge != null)
                {

                    if (DoesUnitIDExist(oBridge.ID))
                    {
                        // A taken ID resets the result and attaches a localized message to
                        // EBUnitID instead of moving on. strMessage starts as the key text and is
                        // passed by ref so LoadLocalString can overwrite it.
                        oResult = Result.Success;

                        string strMessage = "IDExists";
                        oResult += LoadLocalString(ref strMessage, "IDExists");
                        SetValidationMessage("EBUnitID", strMessage);
                    }
                    else
                    {
                        oResult = base.OnNextFromCreateAsset();
                    }
                }
            }
            return oResult;
        }

        public Result FinishRule()
        {
            Result oResult = Result.Success;

            try
            {
                if (ValidatePageControls())
                {
                    oResult = ValidateChildApplets();

                    // Goes on only when child applets validate with a success whose severity is
                    // exactly Information.
                    if (oResult.IsSuccess && oResult.Severity == ResultSeverity.Information)
                    {
                        IBridge oBridge = (IBridge)CompList.GetByID(m_ASSET);
                        if (oBridge != null)
                        {
                            if (DoesUnitIDExist(oBridge.ID))
                            {
                                oResult = Result.Success;

                                string strMessage = "IDExists";
                                oResult += LoadLocalString(ref strMessage, "IDExists");
                                // Here the duplicate ID is shown in a message box rather than on
                                // the field, and no add is attempted.
                                OpenMessageBox(strMessage);
                            }
                            else
                            {
                                // The add runs first so that AssetKey exists for
                                // UpdateAssocAssets. A failed add skips both the association
                                // update and the follow-up steps.
                                oResult = oBridge.AddAsset();
                                if (oResult.IsSuccess)
                                {
                                    oResult += UpdateAssocAssets(oBridge.AssetKey);
                                }
                                if (oResult.IsSuccess)
                                {
                                    if (!IsNewWindow)
                                    {
                                        ReturnToHomePage();
                                    }
                                    int nKey = oBridge.AssetKey;
                                    string strID = oBridge.ID;
                                    string strMessage = "SuccessAdded";
                                    oResult += LoadLocalString(ref strMessage, "SuccessAdded");
                                	// Opens the status applet with the new key, the localized
                                	// success text and the ID, followed by the info viewer applet
                                	// name and the key again.
                                	CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet",
                                		null,
                                		true, nKey, strMessage, strID,
                                		"Welririx.AssetManagement.Street.StreetBridgeInfoViewerApplet",
                                		nKey);
                                	this.IsClean = true;
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception exc)
            {
                // An exception anywhere in the flow is shown in an error box, and the result of
                // the last completed step is returned.
                OpenErrorBox(exc);
            }
            return oResult;
        }

        #endregion 

        /// <summary>
        /// Removes the link component whose type code equals the first deleted key of the grid that
        /// raised the event, then accepts the grid's edits and refreshes it. For example, if
        /// DeletedKeys[0] is "DECK", the first component with ComponentType.Code "DECK" is removed.
        /// If nothing matches, the result stays Success and the grid is still accepted and
        /// refreshed. A missing grid state gives 30135; a bind that is not a component collection
        /// gives 30136.
        /// </summary>
        public Result DeleteGridData()
        {
            Result oResult = Result.Success;

            GridState oGState = GetControlValue( VContext.SourceID ) as GridState ;
            bool bAutoUpdate = true;

            if (oGState != null)
            {
                ComponentCollection oColl = GetComponentProperty(oGState.Bind) as ComponentCollection;
                if (oColl != null)
                {
                    object colKey = oGState.DeletedKeys[0];
                    foreach (Core.Business.IComponent comp in oColl)
                    {
                        IBRLinkComponent BRComp = comp as IBRLinkComponent;
                        if (BRComp.ComponentType.Code == colKey.ToString())
                        {
                            oResult = oColl.Remove(comp);
                            // Stops at the first successful removal, so only one component goes
                            // and the loop does not continue over the collection it just changed.
                            // A failed Remove lets the search go on.
                            if( oResult.IsSuccess ) break;
                        }
                        
                    }
                    if (oResult.IsSuccess)
                    {
                        if (bAutoUpdate)
                        {
                            oResult = oGState.AcceptEdits();
                        }
                    }
                    
                    if (oResult.IsSuccess)
                    {
                        oResult = oGState.Refresh(true);
                    }
                }
                else
                {
                    oResult = new Result(30136, ResultSeverity.Failure, "Could not find component collection " + oGState.Bind);
                }
            }
            else
            {
                oResult = new Result(30135, ResultSeverity.Failure, "Could not find grid " + VContext.SourceID);
            }

            return oResult;
        }


    }
}

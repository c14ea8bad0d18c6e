/*
 * Drives the street light info viewer: it registers a street light component and an asset location
 * component, loads both by asset key to open the viewer window, fills each tab from its own user
 * control, and saves edits through PreUpdateRule and DefaultUpdateRule. Before saving,
 * PreUpdateRule compares the light's location details with the default location for its address
 * and may open one of two popup pages. Each popup button names a rule that finishes the save,
 * either copying default values in or keeping the entered ones. Luminaire grid rows are checked
 * field by field against lookup components and then added, updated or deleted one row at a time,
 * while contractor and bracket lookups run in child applets whose close handlers write the picked
 * value back into a control. Most methods find the shared components by the keys "StreetLight" and
 * "AssetLocation", so SetDefaultValues must have registered them first.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.Property;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
    /// <summary>
    /// This class represents the Infoviewer Applet that will load the data from the
    /// corresponding asset into the infoviewer window.
    /// </summary>
    public class StreetLightInfoViewerApplet : AssetInfoViewerApplet
    {
        #region Class Constants

        #region Component Key constants

        /// <summary>
        /// Key under which SetDefaultValues registers the street light in CompList. Every later
        /// lookup of the light uses this same key, so it must match in all of them.
        /// </summary>
        private const string m_STREETLIGHT = "StreetLight";

        #endregion

        #region Component Moniker constants

        /// <summary>
        /// Monikers passed to NewComponent or ServerApplication.NewComponent: the street light, the
        /// default asset location, a plain asset read back in PreUpdateRule, and the address loaded
        /// in OnAddressPopupClosed.
        /// </summary>
        private const string m_STREETLIGHTMoniker = "Welririx.AssetManagement.Street.StreetLight";
        private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
		private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
        private const string m_ADDRESSMoniker = "Welririx.Property.Address";

        #endregion

        #region Miscellaneous constants

        /// <summary>
        /// Asset type code passed with the light's key to the base InitialLoad, and written onto
        /// the light's AssetType in OnAddressPopupClosed before the position check.
        /// </summary>
        private const int m_AssetType = 73;
        private const string m_ASSET = "StreetLight";

        #endregion

        /// <summary>
        /// Codes for the error Results built in this class. NULLComponent is used when a component
        /// could not be created or was not in CompList. CONTROLNotFound is used when
        /// OnClickBracketPopup gets no control value.
        /// </summary>
        public struct AppletResultCodes
        {
            public const long NULLComponent		= 0L;
            public const long CONTROLNotFound	= 1L;
        }
        #endregion
		protected override string m_APP_CREATESERVINSP
		{
			get
			{
				// Moniker that the base class reads through this override for street lights.
				return "Welririx.AssetManagement.Street.LGHTCreateServiceInspApplet";
			}
		}
		/// <summary>
		/// Overriden to provide route to page that creates new street lights
		/// </summary>
		protected override string m_APP_CREATEASSET
		{
			get
			{
				return "Welririx.AssetManagement.Street.StreetLightApplet";
			}
		}
		/// <summary>
		/// Overriden to provide route to the InfoViewer for StreetLights
		/// </summary>
		protected override string m_PAGE_INFOVIEWER
		{
			get
			{
				// Same page path that InitView opens directly. It is built from PagePath, so it
				// follows wherever the applet's pages are served.
				return this.PagePath + "/Light/StreetLightInfoViewer.aspx";
			}
		}
        #region SetDefaultValues()
        protected override Result SetDefaultValues()
        {
            // Runs the base defaults and then registers the two components that nearly every other
            // method here looks up: the street light, created for the current user, under
            // "StreetLight", and the asset location under "AssetLocation". An exception is shown
            // in an error box and is not rethrown, so the status returned is whatever the base
            // call produced.
            Result status = Result.Success;
            try
            {
                status = base.SetDefaultValues();

                CompList.Add(NewComponent(m_STREETLIGHTMoniker,Context.CurrentUser), m_STREETLIGHT);
                CompList.Add(NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }

            return status;
        }
        #endregion

        #region InitView()
        public override Result InitView(object objKey)
        {
            // Opens the viewer for the asset whose key is objKey. The street light is loaded by
            // that key, then AssetLocation is pointed at the light's address key and asset type
            // and loaded, and both Results are combined with +=. A failure in either load
            // therefore keeps the window closed. If the light is not in CompList, status stays
            // Success and the window still opens. Exceptions go to an error box, and the method
            // returns the status reached before the throw.
            Result status = Result.Success;
            try
            {
                InitInfoViewer(objKey, m_STREETLIGHT);

                #region Load up street light

                int iAssetKey = Converter.CastToInt(objKey);

                IStreetLight streetLight = (IStreetLight)CompList.GetByID(m_STREETLIGHT);
                if (streetLight != null)
                {
                    streetLight.AssetKey = iAssetKey;
                    status = streetLight.LoadByKey();
                    #region Load up AssetLocation
                    IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                    if (assetLocation != null)
                    {
                        // The location is looked up by the light's address and asset type, so
                        // these two values can only be copied after the light has loaded.
                        assetLocation.Address.AddressKey = streetLight.Address.AddressKey;
                        assetLocation.AssetType.AssetType = streetLight.AssetType.AssetType;
                        status += assetLocation.Load();
                    }
                    #endregion
                }
                if (status.IsSuccess)
                {
                    // The viewer opens only if the light and location loads succeeded.
                    status = OpenWindow(this.PagePath + "/Light/StreetLightInfoViewer.aspx", Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Street Light.");
                }
                #endregion
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }

            return status;
        }
        #endregion
        #region InitialLoad()
        protected override Result InitialLoad()
        {
            // Prepares the page once the light is loaded. Each tab page in TPViewer gets this
            // applet's instance ID. Only the tab whose Method is Rule_swpLocation has its user
            // control loaded here; every other tab is filled when its Rule_swp method runs. When
            // the page being served is one of the two location popups, AssetLocation is reloaded
            // from the light. Finally the base InitialLoad fills the common fields. Nothing at all
            // happens when the light is not in CompList.
            Result status = Result.Success;

            IStreetLight streetLight = (IStreetLight)CompList.GetByID(m_STREETLIGHT);
			if (streetLight != null)
			{

				#region Tabs

				TabPane tpv = (TabPane) this.FindControl("TPViewer");
				if(tpv != null)
				{
					foreach(TabPage tp in tpv.Controls)
					{
						tp.AppletId = VContext.InstanceId;
						
						switch(tp.Method)
						{
							case "Rule_swpLocation":
								// The path loaded here is the same one Rule_swpLocation uses, so
								// the location tab looks the same whether loaded here or by its
								// rule.
								status = tp.LoadContent(this.PagePath + "/Light/LGHTViewer_Location.ascx");
								break;
						}
					}
				}
				#endregion

                #region Additional Values

			    // PreUpdateRule opens both popup pages and this applet serves them, so ViewPage
			    // tells which of the two is rendering.
			    if (Page.ViewPage == "AssetLocationInfoPopup.aspx")
			    {
			        // Setup the AssetLocation control with the component values.
			        IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
			        assetLocation.Address.AddressKey = streetLight.Address.AddressKey;
			        assetLocation.AssetType.AssetType = streetLight.AssetType.AssetType;
			        status = assetLocation.Load();
			    }
			    if (Page.ViewPage == "AssetLocationInfoPopup2.aspx")
			    {
			        // Setup the AssetLocation control with the component values.
			        IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
			        assetLocation.Address.AddressKey = streetLight.Address.AddressKey;
			        assetLocation.AssetType.AssetType = streetLight.AssetType.AssetType;
			        status = assetLocation.Load();
			        // Only the second popup gets the light's own location values. It offers to
			        // keep them, and LoadData copies them into the EBEquip edit boxes.
			        status += LoadData();
			    }
			    #endregion
				// The Result is combined with +=, so a failed location load above is still
				// reported after the base fill.
				status += InitialLoad(streetLight.AssetKey, m_AssetType); //fill common fields
			}

            return status;
        }
		#endregion

		#region InitialLoad(string id)
		/// <summary>
		/// InitialLoad for the uom dropdown boxes
		/// </summary>
		/// <param name="id">Identifier for the component</param>
		/// <returns>success or failure of the operation</returns>
		protected override Result InitialLoad(string id)
		{
			//can have a problem with loading the uom since ddb might not be loaded when fill occurs
			Result status = Result.Success;
			// ddbHeightUOM and ddbDiameterUOM take LENGTH units, and ddbExpLifeUOM and ddbMtbfUOM
			// take TIME units. All four lists are loaded before base.InitialLoad(id) runs.
			status += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
			status += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
			status += LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
			status += LoadUOMDropDownBox("ddbMtbfUOM", "TIME");
			status += base.InitialLoad(id);
			return status;
		}
		#endregion
		#region InfoNextButtonClicked()
		//VORPAL-1546
		public override Result InfoNextButtonClicked(object val, bool windowClosed)
		{
			// After the base class moves to the next record, the attached assets grid is rebuilt
			// for the new asset. This happens only when three conditions hold: the grid's
			// decorated name resolves, its state exists on the page, and the base step succeeded.
			// Otherwise the base Result is returned unchanged.
			Result status = Result.Success;
			status = base.InfoNextButtonClicked(val, windowClosed);
			string gridName = this.GetDecoratedName("gdAttachedAssets");
			if (gridName != null)
			{
				GridState gsAttached = (GridState)this.GetControlValue ( gridName );

				if (gsAttached != null)
				{
					if(status.IsSuccess)
					{
						status += this.LoadAttachedAssetsGrid();
					}
				}
			}
			return status;
		}
		#endregion

		#region InfoPreviousButtonClicked()
		//VORPAL-1546
		public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
		{
			// Works like InfoNextButtonClicked, but for the previous record. The same three
			// conditions must hold before the attached assets grid is rebuilt.
			Result status = Result.Success;
			status = base.InfoPreviousButtonClicked(val, windowClosed);
			string gridName = this.GetDecoratedName("gdAttachedAssets");
			if (gridName != null)
			{
				GridState gsAttached = (GridState)this.GetControlValue ( gridName );

				if (gsAttached != null)
				{
					if(status.IsSuccess)
					{
						status += this.LoadAttachedAssetsGrid();
					}
				}
			}
			return status;
		}
		#endregion
		#region PreUpdateRule()
		public Result PreUpdateRule()
		{
            // Save entry point that checks location details first. Page controls must validate,
            // and child applets must return success with Information severity. The stored asset
            // for this key is then loaded. The location comparison runs only when the light's
            // address key is above 1 and differs from the stored asset's address. Equal fields let
            // the save go on. Empty fields open the first popup and differing fields open the
            // second; each of these returns at once, and the save waits for a popup button. Every
            // path that does not return reaches DefaultUpdateRule.
            Result theResult = Result.Success;
            bool bContinue = true;
            // When page controls fail validation, the method returns Success without saving
            // anything.
            if (ValidatePageControls())
            {
                theResult = ValidateChildApplets();
                if (theResult.IsSuccess && theResult.Severity == ResultSeverity.Information)
                {
                    IStreetLight streetLight = (IStreetLight)CompList.GetByID(m_STREETLIGHT);
                    // An address key of 1 or less skips the location comparison and falls straight
                    // through to DefaultUpdateRule.
                    if (streetLight != null && streetLight.Address.AddressKey > 1)
                    {
                        IAsset asset = (IAsset)NewComponent(m_ASSETMoniker);
                        if (asset != null)
                        {
                            asset.AssetKey = streetLight.AssetKey;
                            theResult = asset.LoadByKey();
                            // The comparison runs only for a stored asset whose address differs
                            // from the one now on the light. For example, stored address key 120
                            // against 245 on the light checks the default location of address 245,
                            // while 245 against 245 saves directly.
                            if (theResult.IsSuccess && !theResult.IsNoDataFound)
                            {
                                if(asset.Address.AddressKey != streetLight.Address.AddressKey)
                                {
                                    #region Load up AssetLocation
                                    IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                                    if (assetLocation != null)
                                    {
                                        assetLocation.Address.AddressKey = streetLight.Address.AddressKey;
                                        assetLocation.AssetType.AssetType = streetLight.AssetType.AssetType;
                                        theResult = assetLocation.Load();

                                        // A location key of 1 or less leaves bContinue true, so
                                        // the save goes on without any popup.
                                        if(assetLocation.AssetLocationKey > 1)
                                        {
                                            /* Check the Location Details grid on the infoviewer.
                                             * The only way to know if a grid has had data loaded into it
                                             * is to check each control individually.  If a data control 
                                             * value is not-null, then it was loaded.  OR, the component 
                                             * values can be checked.  If one (or more) of the component's 
                                             * value is not null, then there may be a valid record on the 
                                             * infoviewer.  It is pretty safe to use the component in this 
                                             * case.  Once thing you need to watch for is the default "0" 
                                             * value for the coordinates.  And don't forget that a default 
                                             * "0" value may be overwritten by a value of "0" on screen. */
                                            if (streetLight.Area.Code == ""
                                                    && streetLight.SubArea.Code == ""
                                                    && streetLight.District.Code == ""
                                                    && streetLight.Location.Code == ""
                                                    && streetLight.MapNumber == ""
                                                    && streetLight.Parcel.ParcelID == ""
                                                    && streetLight.XCoordinate == 0.0
                                                    && streetLight.YCoordinate == 0.0
                                                    && streetLight.ZCoordinate == 0.0)
                                            {
                                                // Location Details has no information.  
                                                // Users should be prompted with a popup window.
                                                // Popup window will ask if users want to use the default 
                                                // location info or not.
                                                bContinue = false;
                                                // OnAssetLocationInfoPopupYes and
                                                // OnAssetLocationInfoPopupNo close this popup. They
                                                // name UseDefaultLocationInformation or
                                                // DefaultUpdateRule as the rule that finishes the
                                                // save.
                                                theResult = OpenModalWindow(this.PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
                                                // Returning here skips DefaultUpdateRule. The save
                                                // resumes only through the rule named when the popup
                                                // closes.
                                                return theResult;
                                            }
                                            else if (streetLight.Area.Code == assetLocation.Area
                                                     && streetLight.SubArea.Code == assetLocation.SubArea
                                                     && streetLight.District.Code == assetLocation.District
                                                     && streetLight.Location.Code == assetLocation.Location
                                                     && streetLight.MapNumber == assetLocation.MapNumber
                                                     && streetLight.Parcel.ParcelID == assetLocation.Parcel.ParcelID
                                                     && streetLight.XCoordinate == assetLocation.XCoordinate
                                                     && streetLight.YCoordinate == assetLocation.YCoordinate
                                                     && streetLight.ZCoordinate == assetLocation.ZCoordinate)
                                            {
                                                // Information on the locations screen is the same as information in
                                                // component
                                                bContinue = true;
                                            }
                                            else
                                            {
                                                bContinue = false;
                                                // The second popup's three handlers choose among
                                                // three outcomes: fill only the blank fields from
                                                // the default, overwrite every field with the
                                                // default, or save exactly as entered.
                                                theResult = OpenModalWindow(this.PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");
                                                return theResult;
                                            }
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                    }
                    if (bContinue)
                    {
                        theResult = DefaultUpdateRule();
                    }
                }
            }
			return theResult;
		}
		#endregion

        #region OnAddressPopupClosed()
        public Result OnAddressPopupClosed (params object[] addrKeys)
        {
            // Close handler for the address popup. The light's asset type is reset to m_AssetType
            // and the chosen address is loaded. The light then decides whether a position is
            // required at that address, and the answer is sent to the page as the Required
            // attribute of EBPosition. If either call fails, the attribute is left as it was.
            Result status = Result.Success;

            bool bPositionRequired = false;
            IStreetLight sl = (IStreetLight)CompList.GetByID(m_STREETLIGHT);
            sl.AssetType.AssetType = m_AssetType;

            // Unboxing with (int) requires the popup to pass the key as a boxed int. Any other
            // type, such as a long or a string, throws InvalidCastException.
            int iAddrKey = (int) addrKeys[0];
            IAddress address = (IAddress)ServerApplication.NewComponent(m_ADDRESSMoniker, this.CurrentUser);
            address.AddressKey = iAddrKey;
            status += address.LoadByKey();
            if (status.IsSuccess)
            {
                status += sl.IsPositionRequired(address, ref bPositionRequired);
                if (status.IsSuccess)
                {
                    Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("EBPosition"), "Required", bPositionRequired));
                }
            }

            return status;
        }
        #endregion

		#region DefaultUpdateRule()
		public override Result DefaultUpdateRule()
		{
            // Final save step, reached directly or from the popup rules. Child applets must
            // validate with Information severity. A duplicate unit ID is rejected with a localized
            // message on EBUnitID. Otherwise AssetLocation is reloaded, the contractor is
            // resolved, and only then is the base save called. A failed save whose code is one of
            // four position codes becomes a localized message on EBPosition.
            Result status = Result.Success;

            status = ValidateChildApplets();
            // Only Information severity passes, so a success that carries a higher severity stops
            // the save here.
            if (status.IsSuccess && status.Severity == ResultSeverity.Information)
            {
                IStreetLight streetLight = (IStreetLight)CompList.GetByID(m_STREETLIGHT);
                if (streetLight != null)
                {
                    if (this.IsDuplicateID(streetLight))
                    {
                        // Status is reset to Success so the duplicate ID shows only as a field
                        // message. The LoadLocalString Result is still combined in.
                        status = Result.Success;
                        string sLocalString = "IDExists";
                        status += this.LoadLocalString(ref sLocalString, "IDExists");
                        this.SetValidationMessage("EBUnitID", sLocalString);
                    }
                    else
                    {
                        bool bcontinue = true;
                        IAssetLocation location = (IAssetLocation)CompList.GetByID("AssetLocation");
                        // AssetLocation is reloaded for the light's current type and address
                        // before the base save runs.
                        location.AssetType.AssetType = streetLight.AssetType.AssetType;
                        location.Address.AddressKey = streetLight.Address.AddressKey;
                        status = location.Load();
                        if (status.IsNoDataFound)
                        {
                            //It is possible for a load to return 
                            //(ResultCode.DataLayer) 7800L: no records found and still
                            //causes the code to be dirty, where a false positive is 
                            //then returned from IsDirty.  This is a workaround for that.
                            location.SetClean();
                        }

                        if (bcontinue)
                        {
                            // A blank contractor ID is resolved by identity key 1 instead of being
                            // rejected. A non-blank ID is looked up by its value.
                            if (streetLight.ContractorContact.ContractorId.Trim() != string.Empty)
                                status = streetLight.ContractorContact.LoadByContractorId();
                            else
                                status = streetLight.ContractorContact.LoadByIdentityKey(1);

                            // A lookup that succeeds but finds no row means the typed contractor
                            // ID does not exist. The save stops, and EBContractor shows the
                            // InvalidContractor text localized for AssetInfoViewerApplet.
                            if (status.IsSuccess && status.IsNoDataFound)
                            {
                                bcontinue = false;
                                string message = "InvalidContractor";
                                message = LoadLocalString(message, typeof(AssetInfoViewerApplet));
                                SetValidationMessage(GetDecoratedName("EBContractor"), message);
                            }
                        }
                        if (bcontinue)
                        {
                            status = base.DefaultUpdateRule();
                        }
                        #region 5001879
                        // Only the four AssetResultCode position codes get a message; any other
                        // failure is returned unchanged. When a message is set, status becomes the
                        // Result of LoadLocalString, which replaces the save's failure code.
                        if (status.HasFailed)
                        {
                            string messageKey = NullDefault.StringDefault;
                            string messageText = NullDefault.StringDefault;

                            switch (status.Code)
                            {
                                case (long)AssetResultCode.PositionNotValid:
                                    messageKey = "PositionNotValid";
                                    break;
                                case (long)AssetResultCode.NoPositionFound:
                                    messageKey = "NoPositionFound";
                                    break;
                                case (long)AssetResultCode.PositionExceedsMax:
                                    messageKey = "PositionExceedsMax";
                                    break;
                                case (long)AssetResultCode.PositionIsOccupied:
                                    messageKey = "PositionIsOccupied";
                                    break;
                            }

                            if (messageKey != NullDefault.StringDefault)
                            {
                                status = LoadLocalString(ref messageText, messageKey);
                                SetValidationMessage(GetDecoratedName("EBPosition"), messageText);
                            }
                        }
                        #endregion
                    }
                }
            }

            return status;
		}
		#endregion

		#region Rules_fill

		#region Rule_swpLocation()
		public Result Rule_swpLocation(params object[] keys)
		{
			Result status = Result.Success;

			// Each Rule_swp method passes FillTab the event's source ID, the first event key and
			// the path of its tab's user control. keys must hold at least one element, and keys[0]
			// must be a string or null because it is cast directly. This one loads the Location
			// control, which InitialLoad also loads eagerly.
			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_Location.ascx");
			return status;
		}
		#endregion
		
		#region Rule_swpControl()
		public Result Rule_swpControl(params object[] keys)
		{
			Result status = Result.Success;

			// Loads the Control user control into the calling tab. Nothing else is loaded with it.
			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_Control.ascx");
			return status;
		}
		#endregion
		
		#region Rule_swpPole()
		public Result Rule_swpPole(params object[] keys)
		{
			Result status = Result.Success;

			// Loads the Pole user control. Like most tab rules here, it only fills the tab.
			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_Pole.ascx");
			return status;
		}
		#endregion

		#region Rule_swpBracket()
		public Result Rule_swpBracket(params object[] keys)
		{
			Result status = Result.Success;

			// Loads the Bracket user control. The bracket numbers shown there are what
			// ValidateBracketType matches luminaire rows against.
			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_Bracket.ascx");
			return status;
		}
		#endregion

		#region Rule_swpLuminair()
		public Result Rule_swpLuminair(params object[] keys)
		{
			Result status = Result.Success;

			// Loads the Luminair user control. Its gdLuminair grid is what AddLuminair,
			// UpdateLuminair and DeleteLuminair read.
			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_Luminair.ascx");
			return status;
		}
		#endregion
        //VORPAL-1546
        #region Rule_swpAttachedAssets()
        public Result Rule_swpAttachedAssets(params object[] keys)
		{
			Result status = Result.Success;

			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_AttachedAssets.ascx");
			// LoadAttachedAssetsGrid runs after FillTab. It looks for gdAttachedAssets with
			// FindControl and falls back to the grid state when the control is not found.
			status += LoadAttachedAssetsGrid();
			return status;
		}
		#endregion

		#region Rule_swpAssociated()
		public Result Rule_swpAssociated(params object[] keys)
		{
			Result status = Result.Success;

			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_Associated.ascx");
			// Also loads the safety message collection through the base class, with its Result
			// combined into the tab's.
			status += base.LoadSafetyMessageCollection();
			return status;
		}
		#endregion

		#region Rule_swpNamePlate()
		public Result Rule_swpNamePlate(params object[] keys)
		{
			Result status = Result.Success;

			// Loads the NamePlate user control only.
			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_NamePlate.ascx");
			return status;
		}
		#endregion

		#region Rule_swpPerfInds()
		public Result Rule_swpPerfInds(params object[] keys)
		{
			Result status = Result.Success;

			// Loads the PerfInds user control only.
			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_PerfInds.ascx");
			return status;
		}
		#endregion

		#region Rule_swpHistory()
		public Result Rule_swpHistory(params object[] keys)
		{
			Result status = Result.Success;

			// Loads the History user control only.
			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_History.ascx");
			return status;
		}
		#endregion

		#region Rule_swpAttach()
		public Result Rule_swpAttach(params object[] keys)
		{
			Result status = Result.Success;

			// Loads the Attachment user control only.
			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_Attachment.ascx");
			return status;
		}
		#endregion

		#region Rule_swpComments()
		public Result Rule_swpComments(params object[] keys)
		{
			Result status = Result.Success;

			// Loads the Comments user control only. It is the last of the tab fill rules.
			status = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/Light/LGHTViewer_Comments.ascx");
			return status;
		}
        #endregion

        #endregion Rules_fill

        #region LoadData()
        private Result LoadData()
        {
            // Copies the light's nine location fields into the EBEquip edit boxes and skips any
            // box that is not on the current page. Coordinates are written with the default double
            // ToString, so the current culture's number format applies.
            Result status = Result.Success;

            IStreetLight streetLight = (IStreetLight)CompList.GetByID(m_STREETLIGHT);
            if(streetLight != null)
            {
                EditBox tmpEBox = (EditBox)this.FindControl("EBEquipArea");
                if(tmpEBox != null)
                {
                    tmpEBox.Text = streetLight.Area.Code;
                }
                tmpEBox = (EditBox)this.FindControl("EBEquipSubArea");
                if(tmpEBox != null)
                {
                    tmpEBox.Text = streetLight.SubArea.Code;
                }
                tmpEBox = (EditBox)this.FindControl("EBEquipDistrict");
                if(tmpEBox != null)
                {
                    tmpEBox.Text = streetLight.District.Code;
                }
                tmpEBox = (EditBox)this.FindControl("EBEquipLocation");
                if(tmpEBox != null)
                {
                    tmpEBox.Text = streetLight.Location.Code;
                }
                tmpEBox = (EditBox)this.FindControl("EBEquipMapNumber");
                if(tmpEBox != null)
                {
                    tmpEBox.Text = streetLight.MapNumber;
                }
                tmpEBox = (EditBox)this.FindControl("EBEquipParcel");
                if(tmpEBox != null)
                {
                    tmpEBox.Text = streetLight.Parcel.ParcelID;
                }
                tmpEBox = (EditBox)this.FindControl("EBEquipXCoord");
                if(tmpEBox != null)
                {
                    tmpEBox.Text = streetLight.XCoordinate.ToString();
                }
                tmpEBox = (EditBox)this.FindControl("EBEquipYCoord");
                if(tmpEBox != null)
                {
                    tmpEBox.Text = streetLight.YCoordinate.ToString();
                }
                tmpEBox = (EditBox)this.FindControl("EBEquipZCoord");
                if(tmpEBox != null)
                {
                    tmpEBox.Text = streetLight.ZCoordinate.ToString();
                }
            }

            return status;
        }
        #endregion

        #region OnAssetLocationInfoPopupNo()
        public Result OnAssetLocationInfoPopupNo()
        {
            // Closes the modal view naming DefaultUpdateRule, so the save runs with the location
            // exactly as entered.
            return CloseModalView("DefaultUpdateRule");
        }
        #endregion

        #region OnAssetLocationInfoPopupYes()
        public Result OnAssetLocationInfoPopupYes()
        {
            // Closes the modal view naming UseDefaultLocationInformation, which overwrites the
            // light's location with the default before saving.
            return CloseModalView("UseDefaultLocationInformation");
        }
        #endregion

        #region UseDefaultLocationInformation()
        public Result UseDefaultLocationInformation()
        {
            // Overwrites all nine location fields of the light with the AssetLocation values, then
            // saves through DefaultUpdateRule. The parcel is copied by ParcelKey rather than
            // ParcelID. If either component is missing, the copy is skipped but the save still
            // runs.
            Result theResult = Result.Success;

            // Default to use location information

            IStreetLight streetLight = (IStreetLight) CompList.GetByID(m_STREETLIGHT);
            IAssetLocation assetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
            if (streetLight != null && assetLocation != null)
            {
               streetLight.Area.Code = assetLocation.Area;
               streetLight.SubArea.Code = assetLocation.SubArea;
               streetLight.District.Code = assetLocation.District;
               streetLight.Location.Code = assetLocation.Location;
               streetLight.MapNumber = assetLocation.MapNumber;
               streetLight.Parcel.ParcelKey = assetLocation.Parcel.ParcelKey;
               streetLight.XCoordinate = assetLocation.XCoordinate;
               streetLight.YCoordinate = assetLocation.YCoordinate;
               streetLight.ZCoordinate = assetLocation.ZCoordinate;
            }

            theResult = DefaultUpdateRule();

            return theResult;
        }
        #endregion

        #region UseEnteredLocationInformation()
        public Result UseEnteredLocationInformation()
        {
            // Keeps every location field the user filled and takes the default only for blanks:
            // empty codes, map number and parcel ID, and coordinates equal to 0.0. For example,
            // Area A1 with XCoordinate 0.0 keeps A1 and takes the default X. An entered coordinate
            // of exactly 0.0 is therefore treated as blank and replaced. The save runs only when
            // both components exist.
            Result theResult = Result.Success;

            // Use values entered in Location Details grid 

            IAssetLocation assetLocation = (IAssetLocation) CompList.GetByID("AssetLocation");
            if (assetLocation != null)
            {
                IStreetLight streetlight = (IStreetLight)CompList.GetByID(m_STREETLIGHT);
                if (streetlight != null)
                {
                    if (streetlight.Area.Code == "")
                    {
                        streetlight.Area.Code = assetLocation.Area;
                    }
                    if (streetlight.SubArea.Code == "")
                    {
                        streetlight.SubArea.Code = assetLocation.SubArea;
                    }
                    if (streetlight.District.Code == "")
                    {
                        streetlight.District.Code = assetLocation.District;
                    }
                    if (streetlight.Location.Code == "")
                    {
                        streetlight.Location.Code = assetLocation.Location;
                    }
                    if (streetlight.MapNumber == "")
                    {
                        streetlight.MapNumber = assetLocation.MapNumber;
                    }
                    if (streetlight.Parcel.ParcelID == "")
                    {
                        streetlight.Parcel.ParcelKey = assetLocation.Parcel.ParcelKey;
                    }
                    if (streetlight.XCoordinate == 0.0)
                    {
                        streetlight.XCoordinate = assetLocation.XCoordinate;
                    }
                    if (streetlight.YCoordinate == 0.0)
                    {
                        streetlight.YCoordinate = assetLocation.YCoordinate;
                    }
                    if (streetlight.ZCoordinate == 0.0)
                    {
                        streetlight.ZCoordinate = assetLocation.ZCoordinate;
                    }

                    theResult = DefaultUpdateRule();
                }
            }

            return theResult;
        }
        #endregion

        #region DefaultCancelRule()
        public override Result DefaultCancelRule()
        {
            //VORPAL-1546
            return CloseModalView(false);
        }
        #endregion
        #region AssetLocationInfoPopup2 logic
        #region OnAssetLocationInfoPopup2Button1()
        public Result OnAssetLocationInfoPopup2Button1()
        {
            // Closes the second popup naming UseEnteredLocationInformation. Blank fields are
            // filled from the default and entered values are kept.
            return CloseModalView("UseEnteredLocationInformation");
        }
        #endregion

        #region OnAssetLocationInfoPopup2Button2()
        public Result OnAssetLocationInfoPopup2Button2()
        {
            // Closes the second popup naming UseDefaultLocationInformation. Every location field
            // is replaced by the default.
            return CloseModalView("UseDefaultLocationInformation");
        }
        #endregion

        #region OnAssetLocationInfoPopup2Button3()
        public Result OnAssetLocationInfoPopup2Button3()
        {
            // Closes the second popup naming DefaultUpdateRule. The light is saved with no default
            // values copied.
            return CloseModalView("DefaultUpdateRule");
        }
        #endregion
        #endregion

        #region Light Luminair Methods

        #region AddLuminair()
        /// <summary>
        /// This method will determine the values inside the Grid and add it to the Database.
        /// </summary>
        /// <returns>Success or Failure of the function.</returns>
        public Result AddLuminair()
        {
            // Handles a row added to the luminaire grid, reading only the first row in AddedRows.
            // ValidateInputs checks the row and also returns the bracket key for the typed bracket
            // number. When the row is valid, a new LightLuminair is filled from its cells, tied to
            // this light's asset key and added. The grid's edits are then accepted, the light is
            // reloaded and the grid refreshed. An invalid row leaves status successful, puts a
            // validation message on the cell and adds nothing.
            Result status = Result.Success;

            GridState gsLuminair = this.GetControlValueContaining ( "gdLuminair" ) as GridState;
            if (gsLuminair != null)
            {
                GridState.GridRowCollection gsrRows = gsLuminair.AddedRows;

                bool bValidInputs = NullDefault.BoolDefault;
                int iBracketKey = NullDefault.IntDefault;
                // bValidInputs and iBracketKey start at their NullDefault values. A blank bracket
                // number leaves iBracketKey at NullDefault.IntDefault, and that value is what the
                // luminaire receives.
                status += ValidateInputs(gsrRows[0],ref bValidInputs, ref iBracketKey);
                if(status.IsSuccess)
                {
                    if(bValidInputs)
                    {
                        ILightLuminair lumin = NewComponent("Welririx.AssetManagement.Street.LightLuminair", base.CurrentUser) as ILightLuminair;
                        if ( lumin != null )
                        {
                            lumin.BallastType.Code = Converter.CastToString(gsrRows[0].Cells["gcBallast"].Value);
                            lumin.CircuitWattage = Converter.CastToInt(gsrRows[0].Cells["gcCircuitWatts"].Value);
                            lumin.DistributionType.Code = Converter.CastToString(gsrRows[0].Cells["gcDistributionType"].Value);
                            lumin.HolderType.Code = Converter.CastToString(gsrRows[0].Cells["gcLampHolder"].Value);
                            // Convert.ToDateTime throws on text that is not a date, and a null
                            // cell gives DateTime.MinValue.
                            lumin.InstalledDate = Convert.ToDateTime(gsrRows[0].Cells["gcInstalled"].Value);
                            lumin.LampManufacturer.Code = Converter.CastToString(gsrRows[0].Cells["gcLampManufacturer"].Value);
                            lumin.LampModel = Converter.CastToString(gsrRows[0].Cells["gcLampModel"].Value);
                            lumin.LampType.Code = Converter.CastToString(gsrRows[0].Cells["gcLampType"].Value);
                            lumin.LampWattage = Converter.CastToInt(gsrRows[0].Cells["gcLampWatts"].Value);
                            lumin.LightBracket.LightBracketKey = iBracketKey;
                            lumin.LuminairModel = Converter.CastToString(gsrRows[0].Cells["gcLuminairModel"].Value);
                            lumin.LuminairNumber = Converter.CastToString(gsrRows[0].Cells["gcLuminair"].Value);
                            lumin.LuminairType.Code = Converter.CastToString(gsrRows[0].Cells["gcLuminairType"].Value);
                            lumin.Manufacturer.Code = Converter.CastToString(gsrRows[0].Cells["gcLuminairManufacturer"].Value);
                            lumin.NumberOfLamps = Converter.CastToInt(gsrRows[0].Cells["gcNumLamps"].Value);

                            IStreetLight strLight = this.CompList.GetByID(m_STREETLIGHT) as IStreetLight;
                            if ( strLight != null )
                            {
                                lumin.StreetLight.AssetKey = strLight.AssetKey;
                                status += lumin.AddLightLuminair();
                                if ( status.IsSuccess )
                                {
                                    // Edits are accepted only after the database add succeeds, so
                                    // a failed add leaves the row pending in the grid state.
                                    status += gsLuminair.AcceptEdits();
                                    status += strLight.LoadByKey();
                                    status += gsLuminair.Refresh(true);
                                }
                            }
                            else
                            {
                                status += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"StreetLight component is null in AddLuminair().");
                            }
                        }
                        else
                        {
                            status += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"LightLuminair component is null in AddLuminair().");
                        }
                    }
                }
            }

            return status;
        }
        #endregion

        #region UpdateLuminair()
        /// <summary>
        /// This method will determine the values inside the Grid and update it to the Database.
        /// </summary>
        /// <returns>Success or Failure of the function.</returns>
        public Result UpdateLuminair()
        {
            // Same flow as AddLuminair, but for the first row in UpdatedRows. The luminaire is
            // first loaded by the row's gcLuminairKey cell, so any field not set from the grid
            // keeps its stored value. A failed load stops the update without adding any further
            // Result.
            Result status = Result.Success;

            GridState gsLuminair = this.GetControlValueContaining ( "gdLuminair" ) as GridState;
            if (gsLuminair != null)
            {
                GridState.GridRowCollection gsrRows = gsLuminair.UpdatedRows;
                bool bValidInputs = NullDefault.BoolDefault;
                int iBracketKey = NullDefault.IntDefault;
                status += ValidateInputs(gsrRows[0],ref bValidInputs, ref iBracketKey);
                if(status.IsSuccess)
                {
                    if(bValidInputs)
                    {
                        ILightLuminair lumin = NewComponent("Welririx.AssetManagement.Street.LightLuminair", base.CurrentUser) as ILightLuminair;
                        if ( lumin != null )
                        {
                            lumin.LuminairKey = Converter.CastToInt(gsrRows[0].Cells["gcLuminairKey"].Value);
                            status += lumin.LoadByKey();
                            if(status.IsSuccess)
                            {
                                // Both manufacturer sub-components are marked clean right after
                                // loading. The IsDirty check below then reflects only the
                                // assignments made from the grid.
                                lumin.LampManufacturer.SetClean();
                                lumin.Manufacturer.SetClean();
                                lumin.BallastType.Code = Converter.CastToString(gsrRows[0].Cells["gcBallast"].Value);
                                lumin.CircuitWattage = Converter.CastToInt(gsrRows[0].Cells["gcCircuitWatts"].Value);
                                lumin.DistributionType.Code = Converter.CastToString(gsrRows[0].Cells["gcDistributionType"].Value);
                                lumin.HolderType.Code = Converter.CastToString(gsrRows[0].Cells["gcLampHolder"].Value);
                                lumin.InstalledDate = Convert.ToDateTime(gsrRows[0].Cells["gcInstalled"].Value);
                                lumin.LampManufacturer.Code = Converter.CastToString(gsrRows[0].Cells["gcLampManufacturer"].Value);
                                lumin.LampModel = Converter.CastToString(gsrRows[0].Cells["gcLampModel"].Value);
                                lumin.LampType.Code = Converter.CastToString(gsrRows[0].Cells["gcLampType"].Value);
                                lumin.LampWattage = Converter.CastToInt(gsrRows[0].Cells["gcLampWatts"].Value);
                                lumin.LightBracket.LightBracketKey = iBracketKey;
                                lumin.LuminairModel = Converter.CastToString(gsrRows[0].Cells["gcLuminairModel"].Value);
                                lumin.LuminairNumber = Converter.CastToString(gsrRows[0].Cells["gcLuminair"].Value);
                                lumin.LuminairType.Code = Converter.CastToString(gsrRows[0].Cells["gcLuminairType"].Value);
                                lumin.Manufacturer.Code = Converter.CastToString(gsrRows[0].Cells["gcLuminairManufacturer"].Value);
                                lumin.NumberOfLamps = Converter.CastToInt(gsrRows[0].Cells["gcNumLamps"].Value);

                                // If either manufacturer came out dirty, the whole luminaire is
                                // marked dirty before UpdateLightLuminair.
                                bool boolAdded = lumin.LampManufacturer.IsDirty() || lumin.Manufacturer.IsDirty();

                                IStreetLight strLight = this.CompList.GetByID(m_STREETLIGHT) as IStreetLight;
                                if ( strLight != null )
                                {
                                    lumin.StreetLight.AssetKey = strLight.AssetKey;
                                    // fix for updates causing duplicates
                                    if(boolAdded)
                                    {
                                        lumin.SetDirty();
                                    }
                                    status += lumin.UpdateLightLuminair();
                                    if ( status.IsSuccess )
                                    {
                                        status += gsLuminair.AcceptEdits();
                                        status += strLight.LoadByKey();
                                        status += gsLuminair.Refresh(true);
                                    }
                                }
                                else
                                {
                                    status += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"StreetLight component is null in UpdateLuminair().");
                                }
                            }
                        }
                        else
                        {
                            status += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"LightLuminair component is null in UpdateLuminair().");
                        }
                    }
                }
            }

            return status;
        }
        #endregion

        #region DeleteLuminair()
        /// <summary>
        /// This method will delete a record from the LightLuminair table using
        /// the LuminairKey of the deleted grid row.
        /// </summary>
        public Result DeleteLuminair()
        {
            // Deletes only the luminaire for the first key in DeletedKeys, and does nothing when
            // the list is empty. The luminaire is loaded first, and a failed load skips the
            // delete. After a successful delete, the grid edits are accepted, the light is
            // reloaded and the grid refreshed.
            Result status = Result.Success;

            GridState gsLuminair = this.GetControlValueContaining ( "gdLuminair" ) as GridState;
            if ( gsLuminair != null )
            {
                System.Collections.ArrayList deletedKeys = gsLuminair.DeletedKeys;
                if ( deletedKeys.Count > 0 )
                {
                    ILightLuminair lumin = NewComponent("Welririx.AssetManagement.Street.LightLuminair", base.CurrentUser) as ILightLuminair;
                    if ( lumin != null )
                    {
                        lumin.LuminairKey = Converter.CastToInt(deletedKeys[0]);
                        status += lumin.LoadByKey();
                        if ( status.IsSuccess )
                        {
                            status += lumin.DeleteLightLuminair();
                            if ( status.IsSuccess )
                            {
                                IStreetLight strLight = this.CompList.GetByID(m_STREETLIGHT) as IStreetLight;
                                if ( strLight != null )
                                {
                                    status += gsLuminair.AcceptEdits();
                                    status += strLight.LoadByKey();
                                    status += gsLuminair.Refresh(true);
                                }
                                else
                                {
                                    status += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"StreetLight component is null in DeleteLuminair().");
                                }
                            }
                        }
                    }
                    else
                    {
                        status += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"LightLuminair component is null in DeleteLuminair().");
                    }
                }
            }
            return status;
        }
        #endregion

        #region ValidateInputs()
        /// <summary>
        /// This method will verify that the strings in the grid are valid (i.e. do not return no records found).
        /// </summary>
        private Result ValidateInputs(GridState.GridRow grRow, ref bool p_bValidInputs, ref int p_iBracketKey)
        {
            // Checks the row's fields in a fixed order: luminaire number, luminaire type, bracket
            // number, ballast, distribution type, luminaire manufacturer, lamp type, lamp
            // manufacturer, then lamp holder. Each check runs only if all the earlier ones passed,
            // so at most one field is flagged. The first invalid field sets a resource key and its
            // grid column id. A check whose Result fails outright returns that failure with no
            // message.
            Result theResult = Result.Success;

            //set default values
            string invalidInput = NullDefault.StringDefault;
            string invalidField = NullDefault.StringDefault;

            // Check LuminairNumber value.
            theResult += this.ValidateLuminairNumber(Converter.CastToString(grRow.Cells["gcLuminair"].Value),Converter.CastToInt(grRow.Cells["gcLuminairKey"].Value),ref p_bValidInputs);

            // If valid, Check LuminairType value.
            if (theResult.IsSuccess && p_bValidInputs)
            {
                theResult += this.ValidateLuminairType(Converter.CastToString(grRow.Cells["gcLuminairType"].Value),ref p_bValidInputs);

                // If valid, Check BracketNumber value.
                if (theResult.IsSuccess && p_bValidInputs)
                {
                    theResult += this.ValidateBracketType(Converter.CastToString(grRow.Cells["gcBracketNum"].Value),ref p_bValidInputs, ref p_iBracketKey);

                    // If valid, Check BallastType value.
                    if (theResult.IsSuccess && p_bValidInputs)
                    {
                        theResult += this.ValidateBallastType(Converter.CastToString(grRow.Cells["gcBallast"].Value),ref p_bValidInputs);

                        // If valid, Check DistributionType value.
                        if (theResult.IsSuccess && p_bValidInputs)
                        {
                            theResult += this.ValidateDistributionType(Converter.CastToString(grRow.Cells["gcDistributionType"].Value),ref p_bValidInputs);

                            // If valid, Check LuminairManufacturer value.
                            if (theResult.IsSuccess && p_bValidInputs)
                            {
                                theResult += this.ValidateManufacturer(Converter.CastToString(grRow.Cells["gcLuminairManufacturer"].Value),ref p_bValidInputs);

                                // If valid, Check LampType value.
                                if (theResult.IsSuccess && p_bValidInputs)
                                {
                                    theResult += this.ValidateLampType(Converter.CastToString(grRow.Cells["gcLampType"].Value),ref p_bValidInputs);

                                    // If valid, Check LampManufacturer value.
                                    if (theResult.IsSuccess && p_bValidInputs)
                                    {
                                        theResult += this.ValidateManufacturer(Converter.CastToString(grRow.Cells["gcLampManufacturer"].Value),ref p_bValidInputs);

                                        // If valid, Check LampHolder value.
                                        if (theResult.IsSuccess && p_bValidInputs)
                                        {
                                            theResult += this.ValidateLampHolder(Converter.CastToString(grRow.Cells["gcLampHolder"].Value),ref p_bValidInputs);
                                            // Lamp holder is the last check, so its failure is
                                            // caught right after the call rather than in an else
                                            // branch.
                                            if (theResult.IsSuccess && !p_bValidInputs)
                                            {
                                                invalidInput = "InvalidHolderType";
                                                invalidField = "gcLampHolder";
                                            }
                                        }
                                        else
                                        {
                                            invalidInput = "InvalidLampMfr";
                                            invalidField = "gcLampManufacturer";
                                        }
                                    }
                                    else
                                    {
                                        invalidInput = "InvalidLampType";
                                        invalidField = "gcLampType";
                                    }
                                }
                                else
                                {
                                    invalidInput = "InvalidLuminairMfr";
                                    invalidField = "gcLuminairManufacturer";
                                }
                            }
                            else
                            {
                                invalidInput = "InvalidDistributionType";
                                invalidField = "gcDistributionType";
                            }
                        }
                        else
                        {
                            invalidInput = "InvalidBallastType";
                            invalidField = "gcBallast";
                        }
                    }
                    else
                    {
                        invalidInput = "InvalidBracketType";
                        invalidField = "gcBracketNum";
                    }
                }
                else
                {
                    invalidInput = "InvalidLuminairType";
                    invalidField = "gcLuminairType";
                }
            }
            else
            {
                // For example, a duplicate luminaire number stops the chain here, with
                // InvalidLuminairNumber set against the gcLuminair column.
                invalidInput = "InvalidLuminairNumber";
                invalidField = "gcLuminair";
            }

            //if invalid input found - no error otherwise notify/prevent save
            if (theResult.IsSuccess && !p_bValidInputs)
            {
                // The resource key is replaced in place by its localized text. That text is then
                // sent to the gdLuminair decorated name joined by "!" to the column id.
                this.LoadLocalString(ref invalidInput, invalidInput);
                theResult += this.Page.AddCommand(new CmdSetValidationMsg(this.GetDecoratedName("gdLuminair")+"!"+invalidField, invalidInput));
            }
            return theResult;
        }
        #endregion

        #region ValidateLuminairNumber()
        private Result ValidateLuminairNumber(string p_sLuminairNumber, int p_iLuminairKey, ref bool p_bValidInputs)
        {
            // A number counts as valid only when the lookup succeeds and reports no data found,
            // meaning no other luminaire on this light uses it. With a grid key present, the query
            // excludes the row's own key, so an update may keep its own number. Without a key, the
            // number is looked up on this light by ID. Any other outcome, including a failed load,
            // marks the input invalid.
            Result theResult = Result.Success;
            ILightLuminair lumin = NewComponent("Welririx.AssetManagement.Street.LightLuminair", base.CurrentUser) as ILightLuminair;
            if ( lumin != null )
            {
                if (p_iLuminairKey != NullDefault.IntDefault)
                {
                    /* If luminair key is not null, then it means the user updated the Luminair Number.  
                     * One cannot determine if the user is trying to update or add if the grid does 
                     * not contain a key.  So it must be done by checking the corresponding Assets 
                     * and using the Luminair Numbers to determine that the luminair numbers are truly duplicated.*/
                    DBOperativeCollection collection = new DBOperativeCollection();
                    collection.Add(new IDOperativeByCommonID("AssetManagement.Street","LightLuminair.LuminairNumber",ComparisonOperator.Equal,p_sLuminairNumber));
                    collection.Add(new IDOperativeByCommonID("AssetManagement.Street","LightLuminair.LuminairKey",ComparisonOperator.NotEqual,p_iLuminairKey));
                    // The light key here comes from m_AssetKey, not from the StreetLight
                    // component.
                    collection.Add(new IDOperativeByCommonID("AssetManagement.Street","LightLuminair.StreetLight",ComparisonOperator.Equal, m_AssetKey));

                    theResult += lumin.Load(collection);
                }
                else
                {
                    lumin.LuminairNumber = p_sLuminairNumber;
                    lumin.StreetLight.AssetKey = this.m_AssetKey;
                    theResult += lumin.LoadByID();
                }

                if (theResult.IsSuccess && theResult.IsNoDataFound)
                {
                    p_bValidInputs = true;
                }
                else
                {
                    p_bValidInputs = false;
                }
            }
            else
            {
                theResult += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"LightLuminair component is null in ValidateLuminairNumber().");
            }

            return theResult;
        }
        #endregion

        #region ValidateBracketType()
        private Result ValidateBracketType(string p_sBracketType, ref bool p_bValidInputs, ref int p_iBracketKey)
        {
            // A non-blank bracket number must match a bracket on this light, and that bracket's
            // LightBracketKey is handed back for the luminaire. A blank number leaves both ref
            // values untouched, so the caller's earlier true stands.
            Result theResult = Result.Success;

            // As long as user entered something, need to verify it.
            if (p_sBracketType.Trim().Length > 0)
            {
                ILightBracket lBracket = ServerApplication.NewComponent("Welririx.AssetManagement.Street.LightBracket", base.CurrentUser) as ILightBracket;
                if ( lBracket != null )
                {
                    IStreetLight strLight = this.CompList.GetByID(m_STREETLIGHT) as IStreetLight;
                    if ( strLight != null )
                    {
                        DBOperativeCollection collection = new DBOperativeCollection();
                        collection.Add(new IDOperativeByCommonID("AssetManagement.Street","LightBracket.BracketNumber",ComparisonOperator.Equal,p_sBracketType));
                        // Because the match is restricted to strLight.AssetKey, the same bracket
                        // number on another light does not count.
                        collection.Add(new IDOperativeByCommonID("AssetManagement.Street","LightBracket.StreetLight",ComparisonOperator.Equal,strLight.AssetKey));
                        theResult += lBracket.Load(collection);

                        if (theResult.IsSuccess && !theResult.IsNoDataFound)
                        {
                            p_iBracketKey = lBracket.LightBracketKey;
                            p_bValidInputs = true;
                        }
                        else
                        {
                            p_bValidInputs = false;
                        }
                    }
                    else
                    {
                        theResult += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"StreetLight component is null in ValidateBracketType().");
                    }
                }
                else
                {
                    theResult += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"LightBracket component is null in ValidateBracketType().");
                }
            }

            return theResult;
        }
        #endregion

        #region ValidateLuminairType()
        private Result ValidateLuminairType(string p_sLuminairType, ref bool p_bValidInputs)
        {
            // A blank type leaves p_bValidInputs as the caller had it. The blank test trims, so a
            // value of only spaces also counts as blank. Any other value is looked up as a code,
            // and only a found row is valid.
            Result theResult = Result.Success;

            // As long as user entered something, need to verify it.
            if (p_sLuminairType.Trim().Length > 0)
            {
                IStreetLuminairType sltype = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetLuminairType", base.CurrentUser) as IStreetLuminairType;
                if ( sltype != null )
                {
                    sltype.Code = p_sLuminairType;
                    theResult += sltype.LoadByID();
                    if (theResult.IsSuccess && !theResult.IsNoDataFound)
                    {
                        p_bValidInputs = true;
                    }
                    else
                    {
                        p_bValidInputs = false;
                    }
                }
                else
                {
                    theResult += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"StreetLuminairType component is null in ValidateLuminairType().");
                }
            }
            return theResult;
        }
        #endregion

        #region ValidateBallastType()
        private Result ValidateBallastType(string p_sBallastType, ref bool p_bValidInputs)
        {
            // Unlike the two checks above, blank here means equal to NullDefault.StringDefault,
            // with no trim. A value of only spaces is therefore looked up as a code.
            Result theResult = Result.Success;
            if (p_sBallastType.Equals(NullDefault.StringDefault))
            {
                p_bValidInputs = true;
            }
            else
            {
                IStreetBallastType sbtype = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetBallastType", base.CurrentUser) as IStreetBallastType;
                if ( sbtype != null )
                {
                    sbtype.Code = p_sBallastType;
                    theResult += sbtype.LoadByID();

                    if (theResult.IsSuccess && !theResult.IsNoDataFound)
                    {
                        p_bValidInputs = true;
                    }
                    else
                    {
                        p_bValidInputs = false;
                    }
                }
                else
                {
                    theResult += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"StreetBallastType component is null in ValidateBallastType().");
                }
            }
            return theResult;
        }
        #endregion

        #region ValidateDistributionType()
        private Result ValidateDistributionType(string p_sDistributionType, ref bool p_bValidInputs)
        {
            // Same pattern as ValidateBallastType, applied to the lantern distribution type codes.
            Result theResult = Result.Success;

            if (p_sDistributionType.Equals(NullDefault.StringDefault))
            {
                p_bValidInputs = true;
            }
            else
            {
                IStreetLanternDistributionType sldtype = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetLanternDistributionType", base.CurrentUser) as IStreetLanternDistributionType;
                if ( sldtype != null )
                {
                    sldtype.Code = p_sDistributionType;
                    theResult += sldtype.LoadByID();

                    if (theResult.IsSuccess && !theResult.IsNoDataFound)
                    {
                        p_bValidInputs = true;
                    }
                    else
                    {
                        p_bValidInputs = false;
                    }
                }
                else
                {
                    theResult += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"StreetLanternDistributionType component is null in ValidateDistributionType().");
                }
            }

            return theResult;
        }
        #endregion

        #region ValidateManufacturer()
        private Result ValidateManufacturer(string p_sManufacturer, ref bool p_bValidInputs)
        {
            // Called twice, once for the luminaire manufacturer column and once for the lamp
            // manufacturer column. Each code is looked up as a Welririx.Resources manufacturer.
            Result theResult = Result.Success;

            if (p_sManufacturer.Equals(NullDefault.StringDefault))
            {
                p_bValidInputs = true;
            }
            else
            {
                Welririx.Resources.IManufacturer mfr = ServerApplication.NewComponent("Welririx.Resources.Manufacturer", base.CurrentUser) as Welririx.Resources.IManufacturer;
                if ( mfr != null )
                {
                    mfr.Code = p_sManufacturer;
                    theResult += mfr.LoadByID();

                    if (theResult.IsSuccess && !theResult.IsNoDataFound)
                    {
                        p_bValidInputs = true;
                    }
                    else
                    {
                        p_bValidInputs = false;
                    }
                }
                else
                {
                    theResult += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"Manufacturer component is null in ValidateManufacturer().");
                }
            }
            return theResult;
        }
        #endregion

        #region ValidateLampType()
        private Result ValidateLampType(string p_sLampType, ref bool p_bValidInputs)
        {
            // Same pattern, checking the lamp type against StreetLuminaryBulbType codes.
            Result theResult = Result.Success;

            if (p_sLampType.Equals(NullDefault.StringDefault))
            {
                p_bValidInputs = true;
            }
            else
            {
                IStreetLuminaryBulbType slbtype = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetLuminaryBulbType", base.CurrentUser) as IStreetLuminaryBulbType;
                if ( slbtype != null )
                {
                    slbtype.Code = p_sLampType;
                    theResult += slbtype.LoadByID();

                    if (theResult.IsSuccess && !theResult.IsNoDataFound)
                    {
                        p_bValidInputs = true;
                    }
                    else
                    {
                        p_bValidInputs = false;
                    }
                }
                else
                {
                    theResult += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"StreetLuminaryBulbType component is null in ValidateLampType().");
                }
            }
            return theResult;
        }
        #endregion

        #region ValidateLampHolder()
        private Result ValidateLampHolder(string p_sLampHolder, ref bool p_bValidInputs)
        {
            // Same pattern, checking the lamp holder against StreetLampHolderType codes. This is
            // the last check run by ValidateInputs.
            Result theResult = Result.Success;

            if (p_sLampHolder.Equals(NullDefault.StringDefault))
            {
                p_bValidInputs = true;
            }
            else
            {
                IStreetLampHolderType slhtype = ServerApplication.NewComponent("Welririx.AssetManagement.Street.StreetLampHolderType", base.CurrentUser) as IStreetLampHolderType;
                if ( slhtype != null )
                {
                    slhtype.Code = p_sLampHolder;
                    theResult += slhtype.LoadByID();

                    if (theResult.IsSuccess && !theResult.IsNoDataFound)
                    {
                        p_bValidInputs = true;
                    }
                    else
                    {
                        p_bValidInputs = false;
                    }
                }
                else
                {
                    theResult += new Result(this,AppletResultCodes.NULLComponent,ResultSeverity.Error,"StreetLampHolderType component is null in ValidateLampHolder().");
                }
            }
            return theResult;
        }
        #endregion

        #region OnClickBracketPopup()
        /// <summary>
        /// This Action rule is fired as a result of the click event for the Bracket Control opening up.
        /// </summary>
        /// <returns>Success or Failure of the call.</returns>
        public Result OnClickBracketPopup()
        {
            // Opens the bracket search child applet for the control that raised the click. It
            // passes that control's current value as a string along with the light's asset key,
            // and OnCloseBracketPopup receives the result. A missing control value yields a
            // CONTROLNotFound error Result, and a missing light does nothing.
            Result status = Result.Success;
            object obj = this.GetControlValueContaining(VContext.SourceID);
            if ( obj != null )
            {
                IStreetLight strLight = this.CompList.GetByID(m_STREETLIGHT) as IStreetLight;
                if ( strLight != null )
                {
                    status += this.CallChildApplet("Welririx.Search.Street.BracketPopupApplet" 
                        , new EventDelegate(this.OnCloseBracketPopup), Converter.CastToString(obj),strLight.AssetKey);
                }
            }
            else
            {
                status += new Result(this,AppletResultCodes.CONTROLNotFound,ResultSeverity.Error,"Unable to find control in OnClickBracketPopup().");
            }
            return status;
        }
        #endregion

        #region OnCloseBracketPopup()
        /// <summary>
        /// This rule will execute upon the return of the Popup Window associated with the OnClickBracketPopup() method.
        /// </summary>
        public Result OnCloseBracketPopup(params object[] p_objBracket)
        {
            // The popup's first returned value is read as a grid state. The BracketNumber cell of
            // its first selected row is written into the control named by VContext.SourceID.
            // Nothing changes when the popup returns no values, something other than a grid state,
            // or no selected row.
            Result status = Result.Success;

            // if values were passed back from the popup window
            if (p_objBracket != null && p_objBracket.Length > 0)
            {
                // get the grid
                GridState gsBracket = p_objBracket[0] as GridState;
                if (gsBracket != null && gsBracket.SelectedRows.Count > 0)
                {
                    // set the control value to the bracket number
                    status += this.SetControlValueContaining(VContext.SourceID,gsBracket.SelectedRows[0].Cells.GetByInternalColumnID("BracketNumber").Value);
                }
            }

            return status;
        }
		#endregion

		#endregion

		#region DummyFill()
		public Result DummyFill()
		{
			// Does nothing and returns Success, so any rule bound to it has no effect on the page.
			Result status = Result.Success;
			return status;
		}
		#endregion

        //VORPAL-1546
        #region LoadAttachedAssetsGrid() 
        protected Result LoadAttachedAssetsGrid()
        {
            
			// Rebuilds the attached assets list for m_AssetKey. The grid state is cleared first.
			// Street signs and then appurtenances for this light are added as rows keyed by their
			// asset key, each with type code, unit ID, mounting type, material, height and key.
			// Rows go into the Grid control when FindControl finds it, and otherwise into the grid
			// state from GetControlValue. Nothing is added when neither exists.
			Result status = Result.Success;
			
            #region emptyState
            string gridName = this.GetDecoratedName("gdAttachedAssets");
			if (gridName != null)
			{
				GridState gsAttached = (GridState)this.GetControlValue ( gridName );
				if (gsAttached != null)
				{
					gsAttached.ClearData();
				}
			}
            #endregion

            IStreetSignCollection strSignCol = (IStreetSignCollection) NewComponent("Welririx.AssetManagement.Street.StreetSignCollection");

            if ( strSignCol != null )
            {
                Grid gdAttachedAssets = (Grid)this.FindControl("gdAttachedAssets");
                string rowKey;
                if (gdAttachedAssets != null)
                {
                    strSignCol.StreetLight = m_AssetKey;
                    status += strSignCol.Load();
                    if (strSignCol.Count > 0)
                    {
                        foreach (IStreetSign strSign in strSignCol)
                        {
                            rowKey = "";
                            // Only signs whose own StreetLight key equals m_AssetKey are added,
                            // even though the collection was loaded for that light.
                            if (strSign.StreetLight.AssetKey == this.m_AssetKey)
                            {
                                rowKey = gdAttachedAssets.AddRow(strSign.AssetKey);
                                // Cells are set only when AddRow gives back a non-empty row key.
                                if (rowKey != null && rowKey.Length > 0)
                                {
                                    status = gdAttachedAssets.SetCellData(rowKey,"gcAssetType",strSign.AssetType.ComponentTypeCode);
                                    status = gdAttachedAssets.SetCellData(rowKey,"gcUnitID",strSign.ID);
                                    status = gdAttachedAssets.SetCellData(rowKey,"gcMountingType",strSign.MountingType.Code);
                                    status = gdAttachedAssets.SetCellData(rowKey,"gcMountingMaterial",strSign.MountingMaterial.Code);
                                    status = gdAttachedAssets.SetCellData(rowKey,"gcMountingHeight",strSign.MountingHeight);
                                    status = gdAttachedAssets.SetCellData(rowKey,"gcAssetsKey",strSign.AssetKey);
                                }
                            }
                        }
                    }
                    // Appurtenances are appended after the signs, so signs come first in the grid.
                    AddAppurtenancesGrid(gdAttachedAssets);
                }
                else
                {
                    string gridName2 = this.GetDecoratedName("gdAttachedAssets");
                    if (gridName2 != null)
                    {
                        GridState gsAttached = (GridState)this.GetControlValue ( gridName2 );
                        if (gsAttached != null)
                        {
                            gsAttached.ClearData();
                            strSignCol.StreetLight = m_AssetKey;
                            status += strSignCol.Load();
                            if (strSignCol.Count > 0)
                            {
                                foreach (IStreetSign strSign in strSignCol)
                                {
                                    rowKey = "";
                                    if (strSign.StreetLight.AssetKey == this.m_AssetKey)
                                    {
                                        rowKey = gsAttached.AddRow(strSign.AssetKey);
                                        if (rowKey != null && rowKey.Length > 0)
                                        {
                                            status = gsAttached.SetCellData(rowKey,"gcAssetType",strSign.AssetType.ComponentTypeCode);
                                            status = gsAttached.SetCellData(rowKey,"gcUnitID",strSign.ID);
                                            status = gsAttached.SetCellData(rowKey,"gcMountingType",strSign.MountingType.Code);
                                            status = gsAttached.SetCellData(rowKey,"gcMountingMaterial",strSign.MountingMaterial.Code);
                                            status = gsAttached.SetCellData(rowKey,"gcMountingHeight",strSign.MountingHeight);
                                            status = gsAttached.SetCellData(rowKey,"gcAssetsKey",strSign.AssetKey);
                                        }
                                    }
                                }
                            }
                            // Same order in the grid state: signs first, then appurtenances.
                            AddAppurtenancesState(gsAttached);
                        }
                    }
                }
            }
			
			return status;
        }
        #endregion

        #region AddAppurtenancesGrid()
        protected Result AddAppurtenancesGrid(Grid grid)
        {
            // Adds one row per appurtenance on m_AssetKey to a Grid control, using the same six
            // columns as the sign rows in LoadAttachedAssetsGrid. It does not clear the grid, so
            // rows are appended to whatever the grid already holds. A null grid or collection adds
            // nothing.
            Result status = Result.Success;
            IStreetAppurtenanceCollection strAppCol = (IStreetAppurtenanceCollection)this.NewComponent("Welririx.AssetManagement.Street.StreetAppurtenanceCollection");

            if ( strAppCol != null && grid != null)
            {
                strAppCol.StreetLight = this.m_AssetKey;
                status += strAppCol.Load();
                if ( strAppCol.Count > 0 )
                {
                    string rowKey;
                    foreach (IStreetAppurtenance strApp in strAppCol)
                    {
                        rowKey = "";
                        if (strApp.StreetLight.AssetKey == this.m_AssetKey)
                        {
                            rowKey = grid.AddRow(strApp.AssetKey);
                            if (rowKey != null && rowKey.Length > 0)
                            {
                                status = grid.SetCellData(rowKey,"gcAssetType",strApp.AssetType.ComponentTypeCode);
                                status = grid.SetCellData(rowKey,"gcUnitID",strApp.ID);
                                status = grid.SetCellData(rowKey,"gcMountingType",strApp.MountingType.Code);
                                status = grid.SetCellData(rowKey, "gcMountingMaterial", strApp.MountingMaterial.Code);
                                status = grid.SetCellData(rowKey, "gcMountingHeight", strApp.MountingHeight);
                                status = grid.SetCellData(rowKey, "gcAssetsKey", strApp.AssetKey);
                            }
                        }
                    }
                }
            }
            return status;
        }
        #endregion

        #region AddAppurtenancesState()
        protected Result AddAppurtenancesState(GridState state)
        {
            // Same as AddAppurtenancesGrid, but writes into a GridState. LoadAttachedAssetsGrid
            // uses it when the Grid control is not found on the page.
            Result status = Result.Success;
            IStreetAppurtenanceCollection strAppCol = (IStreetAppurtenanceCollection)this.NewComponent("Welririx.AssetManagement.Street.StreetAppurtenanceCollection");

            if ( strAppCol != null && state != null )
            {
                strAppCol.StreetLight = this.m_AssetKey;
                status += strAppCol.Load();
                if ( strAppCol.Count > 0 )
                {
                    string rowKey;
                    foreach (IStreetAppurtenance strApp in strAppCol)
                    {
                        rowKey = "";
                        if (strApp.StreetLight.AssetKey == this.m_AssetKey)
                        {
                            rowKey = state.AddRow(strApp.AssetKey);
                            if (rowKey != null && rowKey.Length > 0)
                            {
                                status = state.SetCellData(rowKey,"gcAssetType",strApp.AssetType.ComponentTypeCode);
                                status = state.SetCellData(rowKey,"gcUnitID",strApp.ID);
                                status = state.SetCellData(rowKey,"gcMountingType",strApp.MountingType.Code);
                                status = state.SetCellData(rowKey,"gcMountingMaterial",strApp.MountingMaterial.Code);
                                status = state.SetCellData(rowKey,"gcMountingHeight",strApp.MountingHeight);
                                status = state.SetCellData(rowKey, "gcAssetsKey", strApp.AssetKey);
                            }
                        }
                    }
                }
            }
            return status;
        }
        #endregion
        #region OnSelectContractor
        public Result OnSelectContractor()
        {
            // Opens the contractor lookup with the value currently in EBContractor, whose cast
            // requires a string or null. OnContractorPopupClosed receives the choice.
            Result theResult = Result.Success;
			string identityID = (string) this.GetControlValContaining("EBContractor");
			theResult = this.CallChildApplet("Welririx.Resources.ContractorLookupApplet", 
												new EventDelegate(OnContractorPopupClosed), identityID);
			return theResult;
        }
		#endregion

		#region OnContractorPopupClosed()
		public Result OnContractorPopupClosed(params object[] val)
		{
            Result status = Result.Success;
			// val[0] must be a boxed int identity key. A key of -1 leaves EBContractor unchanged.
			// Any other key loads that contact identity and writes its ContractorId into
			// EBContractor, which DefaultUpdateRule later resolves with LoadByContractorId.
			int identityKey = (int) val[0];

			if ( identityKey != -1 )
			{
				Welririx.Resources.IContactIdentity contractor = (Welririx.Resources.IContactIdentity) NewComponent("Welririx.Resources.ContactIdentity");
				contractor.IdentityKey = identityKey;
				contractor.LoadByKey();
				SetControlValueContaining("EBContractor", contractor.ContractorId);
			}
			return status;
		}
		#endregion
	}
}

/*
 * Drives a web info viewer for a street signal asset: it opens the viewer page, fills its tabs on
 * demand and saves edits. SetDefaultValues registers a signal component and an asset location
 * component in the component list, and every other method reaches them by the IDs "StreetSignal"
 * and "AssetLocation". A save starts in PreUpdateRule, which compares the signal's location fields
 * with the default location of its address and may pause behind one of two location popups. The
 * popup buttons close with the name of a rule (UseDefaultLocationInformation,
 * UseEnteredLocationInformation or DefaultUpdateRule) that finishes the save. Tab rules fill each
 * tab from a user control under the Signal page folder, and the pole popup writes a chosen pole
 * back into the heads grid.
 */
namespace Welririx.AssetManagement.Street
{
    using System;
    using System.Data;
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Extensions;
    using Welririx.Property;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;

    /// <summary>
    /// Relies on AssetInfoViewerApplet for windows, validation, tab filling and the base update;
    /// the overrides here supply the signal components, pages and location checks.
    /// </summary>
    public class StreetSignalInfoViewerApplet : AssetInfoViewerApplet
    {
        /// <summary>
        /// Moniker for the address component that OnAddressPopupClosed creates and loads by key.
        /// </summary>
        private const string m_ADDRESSMoniker = "Welririx.Property.Address";
        private const string m_ASSET = "StreetSignal";
        private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
        /// <summary>
        /// Moniker of the plain asset component that PreUpdateRule loads to read the address stored
        /// before this edit.
        /// </summary>
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
        /// <summary>
        /// Asset type value stamped onto the signal when an address is chosen and passed to the
        /// base InitialLoad; it is used as given.
        /// </summary>
        private const int m_AssetType = 74;
        private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        /// <summary>
        /// Component list ID of the signal component, also passed to InitInfoViewer as the key
        /// name.
        /// </summary>
        private const string m_STREETSIGNAL = "StreetSignal";
        /// <summary>
        /// Moniker of the signal component that SetDefaultValues creates with the current user.
        /// </summary>
        private const string m_STREETSIGNALMoniker = "Welririx.AssetManagement.Street.StreetSignal";

        /// <summary>
        /// Closes the modal view with false and saves nothing.
        /// </summary>
        public override Result DefaultCancelRule()
        {
            return base.CloseModalView(false);
        }

        /// <summary>
        /// Final save step, reached from PreUpdateRule and from the location popup rules. It goes
        /// on only when the child applets validate with success at Information severity; a warning
        /// or error severity is returned unsaved.
        /// </summary>
        public override Result DefaultUpdateRule()
        {
            Result result = Result.Success;
            result = base.ValidateChildApplets();
            if (result.IsSuccess && (result.Severity == ResultSeverity.Information))
            {
                IStreetSignal component = (IStreetSignal) base.CompList.GetByID(m_STREETSIGNAL);
                if (component != null)
                {
                    // A unit ID already used by another asset stops the save: the result is reset
                    // to success plus the outcome of loading the localized message, and that
                    // message is shown on the EBUnitID field.
                    if (base.IsDuplicateID(component))
                    {
                        result = Result.Success;
                        string msgCode = "IDExists";
                        result += base.LoadLocalString(ref msgCode, "IDExists");
                        base.SetValidationMessage("EBUnitID", msgCode);
                    }
                    else
                    {
                        // Aligns the location component with the signal's asset type and address
                        // before the base update, so it matches the address being saved.
                        IAssetLocation location = (IAssetLocation) base.CompList.GetByID("AssetLocation");
                        location.AssetType.AssetType = component.AssetType.AssetType;
                        location.Address.AddressKey = component.Address.AddressKey;
                        result = location.Load();
                        // When no location exists for this address and type, the component is
                        // cleared so fields from an earlier load are not kept.
                        if (result.IsNoDataFound)
                        {
                            location.Clear();
                        }
                        // The base update runs even after a no-data location load, because result
                        // is replaced here.
                        result = base.DefaultUpdateRule();
                        if (result.HasFailed)
                        {
                            string errorKey = NullDefault.StringDefault;
                            string positionErrors = NullDefault.StringDefault;
                            // Only the four position codes are mapped to position messages. Any
                            // other failure code leaves errorKey empty and the failed result is
                            // returned without a field message.
                            switch (result.Code)
                            {
                                case (long)AssetResultCode.NoPositionFound:
                                    errorKey = "NoPositionFound";
                                    break;

                                case (long)AssetResultCode.PositionExceedsMax:
                                    errorKey = "PositionExceedsMax";
                                    break;

                                case (long)AssetResultCode.PositionIsOccupied:
                                    errorKey = "PositionIsOccupied";
                                    break;

                                case (long)AssetResultCode.PositionNotValid:
                                    errorKey = "PositionNotValid";
                                    break;
                            }
                            // For a mapped code the returned result becomes that of the message
                            // lookup, and the message is set on the decorated EBPosition control.
                            if (errorKey != NullDefault.StringDefault)
                            {
                                result = base.LoadLocalString(ref positionErrors, errorKey);
                                base.SetValidationMessage(base.GetDecoratedName("EBPosition"), positionErrors);
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the signal's area, sub-area, district, location, map number, parcel ID and X, Y,
        /// Z coordinates into the matching edit boxes. InitialLoad calls it only for the
        /// AssetLocationInfoPopup2 page; a box missing from the page is skipped, and coordinates
        /// are formatted with ToString.
        /// </summary>
        private Result LoadData()
        {
            Result result = Result.Success;
            IStreetSignal stSgnl = (IStreetSignal) base.CompList.GetByID(m_STREETSIGNAL);
            if (stSgnl != null)
            {
                EditBox ebEquipArea = (EditBox) base.FindControl("EBEquipArea");
                if (ebEquipArea != null)
                {
                    ebEquipArea.Text = stSgnl.Area.Code;
                }
                EditBox ebEquipSubArea = (EditBox) base.FindControl("EBEquipSubArea");
                if (ebEquipSubArea != null)
                {
                    ebEquipSubArea.Text = stSgnl.SubArea.Code;
                }
                EditBox ebEquipDistrict = (EditBox) base.FindControl("EBEquipDistrict");
                if (ebEquipDistrict != null)
                {
                    ebEquipDistrict.Text = stSgnl.District.Code;
                }
                EditBox ebEquipLocation = (EditBox) base.FindControl("EBEquipLocation");
                if (ebEquipLocation != null)
                {
                    ebEquipLocation.Text = stSgnl.Location.Code;
                }
                EditBox ebEquipMapNumber = (EditBox) base.FindControl("EBEquipMapNumber");
                if (ebEquipMapNumber != null)
                {
                    ebEquipMapNumber.Text = stSgnl.MapNumber;
                }
                EditBox ebEquipParcel = (EditBox) base.FindControl("EBEquipParcel");
                if (ebEquipParcel != null)
                {
                    ebEquipParcel.Text = stSgnl.Parcel.ParcelID;
                }
                EditBox ebEquipXCoord = (EditBox) base.FindControl("EBEquipXCoord");
                if (ebEquipXCoord != null)
                {
                    ebEquipXCoord.Text = stSgnl.XCoordinate.ToString();
                }
                EditBox ebEquipYCoord = (EditBox) base.FindControl("EBEquipYCoord");
                if (ebEquipYCoord != null)
                {
                    ebEquipYCoord.Text = stSgnl.YCoordinate.ToString();
                }
                EditBox ebEquipZCoord = (EditBox) base.FindControl("EBEquipZCoord");
                if (ebEquipZCoord != null)
                {
                    ebEquipZCoord.Text = stSgnl.ZCoordinate.ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// Callback after an address is chosen. It expects the new address key as an int in the
        /// first argument; an empty array throws from the index. The signal's asset type is set to
        /// the fixed type first, then the address is loaded, the signal decides whether that
        /// address needs a position, and the client is told to mark EBPosition as required or not.
        /// </summary>
        public Result OnAddressPopupClosed(params object[] addrKeys)
        {
            Result result = Result.Success;
            bool positionReq = false;
            IStreetSignal stSgnl = (IStreetSignal) base.CompList.GetByID(m_STREETSIGNAL);
            stSgnl.AssetType.AssetType = m_AssetType;
            int newAddressKey = (int) addrKeys[0];
            IAddress address = (IAddress) ServerApplication.NewComponent(m_ADDRESSMoniker, base.CurrentUser);
            address.AddressKey = newAddressKey;
            result += address.LoadByKey();
            // When the address fails to load, the Required attribute on EBPosition is left as it
            // was.
            if (result.IsSuccess)
            {
                result += stSgnl.IsPositionRequired(address, ref positionReq);
                if (result.IsSuccess)
                {
                    base.Page.AddCommand(new CmdSetControlAttribute(base.GetDecoratedName("EBPosition"), "Required", positionReq));
                }
            }
            return result;
        }

        /// <summary>
        /// First button on the mismatch popup: closes naming UseEnteredLocationInformation, which
        /// keeps the user's values and fills only blank ones.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button1()
        {
            return base.CloseModalView("UseEnteredLocationInformation");
        }

        /// <summary>
        /// Second button on the mismatch popup: closes naming UseDefaultLocationInformation, which
        /// overwrites every location field.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button2()
        {
            return base.CloseModalView("UseDefaultLocationInformation");
        }

        /// <summary>
        /// Third button on the mismatch popup: closes naming DefaultUpdateRule, so the entered
        /// location is saved untouched.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button3()
        {
            return base.CloseModalView("DefaultUpdateRule");
        }

        /// <summary>
        /// No on the blank-location popup: closes naming DefaultUpdateRule, saving without copying
        /// the default location.
        /// </summary>
        public Result OnAssetLocationInfoPopupNo()
        {
            return base.CloseModalView("DefaultUpdateRule");
        }

        /// <summary>
        /// Yes on the blank-location popup: closes naming UseDefaultLocationInformation, copying
        /// the default location in before saving.
        /// </summary>
        public Result OnAssetLocationInfoPopupYes()
        {
            return base.CloseModalView("UseDefaultLocationInformation");
        }

        /// <summary>
        /// Reads the pole number from the control that raised the event and opens the pole popup
        /// applet with it and the signal's asset key; OnClosePolePopup receives the choice. Nothing
        /// opens when the control has no value or the signal component is missing.
        /// </summary>
        public Result OnClickPolePopup()
        {
            Result result = Result.Success;
            string poleNumber = base.GetControlValueContaining<string>(base.VContext.SourceID);
            if (poleNumber != null)
            {
                IStreetSignal stSgnl = base.CompList.GetByID(m_STREETSIGNAL) as IStreetSignal;
                if (stSgnl != null)
                {
                    result += base.CallChildApplet("Welririx.AssetManagement.Street.PolePopupApplet", new EventDelegate(this.OnClosePolePopup), poleNumber, stSgnl.AssetKey);
                }
            }
            return result;
        }

        /// <summary>
        /// Callback after the pole popup closes
        /// </summary>
        /// <param name="p_objPole">The params.</param>
        /// <returns>Result</returns>
        public Result OnClosePolePopup(params object[] p_objPole)
        {
            Result result = Result.Success;
            if ((p_objPole != null) && (p_objPole.Length > 0))
            {
                // The popup hands back its grid state first; only the first selected row is used,
                // and with no selection nothing changes.
                GridState poleGridState = p_objPole[0] as GridState;
                if ((poleGridState != null) && (poleGridState.SelectedRows.Count > 0))
                {
                    GridState headsGridState = GetControlValueContaining("gdHeads") as GridState;
                    if (headsGridState != null)
                    {
                        // Writes the chosen pole's DetailKey into the gcPoleKey column of the
                        // heads grid's editor record, then shows its PoleNumber in the source
                        // control, so the stored key and the shown number come from the same row.
                        result += headsGridState.SetCellValue("_EDITOR_RECORD_", headsGridState.Columns["gcPoleKey"], poleGridState.SelectedRows[0].Cells.GetByInternalColumnID("DetailKey").Value);
                        result += base.SetControlValueContaining(base.VContext.SourceID, poleGridState.SelectedRows[0].Cells.GetByInternalColumnID("PoleNumber").Value);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Opens the viewer for the signal whose key is objKey. The key is converted to int, the
        /// signal is loaded by it, and the location component is aligned to the signal's address
        /// and type and loaded as well.
        /// </summary>
        public override Result InitView(object objKey)
        {
            Result result = Result.Success;
            try
            {
                base.InitInfoViewer(objKey, m_STREETSIGNAL);
                int signalKey = Converter.CastToInt(objKey);
                IStreetSignal stSignal = (IStreetSignal) base.CompList.GetByID(m_STREETSIGNAL);
                if (stSignal != null)
                {
                    stSignal.AssetKey = signalKey;
                    result = stSignal.LoadByKey();
                    IAssetLocation location = (IAssetLocation) base.CompList.GetByID("AssetLocation");
                    if (location != null)
                    {
                        location.Address.AddressKey = stSignal.Address.AddressKey;
                        location.AssetType.AssetType = stSignal.AssetType.AssetType;
                        // The location result is added to the signal load result, so a failed
                        // signal load still keeps the viewer closed.
                        result += location.Load();
                    }
                }
                if (result.IsSuccess)
                {
                    // Returns at once on success; the window size comes from the base applet's
                    // Width and Height.
                    result = base.OpenWindow(base.PagePath + "/Signal/StreetSignalInfoViewer.aspx", base.Width, base.Height);
                    return result;
                }
                // Reached when the combined load result is not a success; that result is returned
                // after the message box.
                base.OpenMessageBox("Could not open InfoViewer: failed to load Street Signal.");
            }
            catch (Exception e)
            {
                // An exception opens an error box, and the method returns whatever result was set
                // before the throw.
                base.OpenErrorBox(e);
            }
            return result;
        }

        /// <summary>
        /// Prepares the page when it loads. Every tab page is bound to this applet's instance ID,
        /// and the location tab's content is loaded here rather than waiting for its tab rule.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            IStreetSignal stSgnl = (IStreetSignal) base.CompList.GetByID(m_STREETSIGNAL);
            if (stSgnl != null)
            {
                TabPane TPViewer = (TabPane) base.FindControl("TPViewer");
                if (TPViewer != null)
                {
                    foreach (TabPage currTabPage in TPViewer.Controls)
                    {
                        currTabPage.AppletId = base.VContext.InstanceId;
                        if (currTabPage.Method == "Rule_swpLocation")
                        {
                            result = currTabPage.LoadContent(base.PagePath + "/Signal/SGNLViewer_Location.ascx");
                        }
                    }
                }
                // Both location popups share this applet, so the view page name decides what to
                // load; each aligns and loads the location component, replacing the tab load
                // result, and only the mismatch popup also shows the signal's entered values
                // through LoadData.
                if (base.Page.ViewPage == "AssetLocationInfoPopup.aspx")
                {
                    IAssetLocation location = (IAssetLocation) base.CompList.GetByID("AssetLocation");
                    location.Address.AddressKey = stSgnl.Address.AddressKey;
                    location.AssetType.AssetType = stSgnl.AssetType.AssetType;
                    result = location.Load();
                }
                else if (base.Page.ViewPage == "AssetLocationInfoPopup2.aspx")
                {
                    IAssetLocation location = (IAssetLocation) base.CompList.GetByID("AssetLocation");
                    location.Address.AddressKey = stSgnl.Address.AddressKey;
                    location.AssetType.AssetType = stSgnl.AssetType.AssetType;
                    result = location.Load();
                    result += this.LoadData();
                }
                // The base load runs for every page with the signal's asset key and the fixed
                // asset type.
                result += base.InitialLoad(stSgnl.AssetKey, m_AssetType);
            }
            return result;
        }

        /// <summary>
        /// Fills the unit-of-measure drop-downs before the base load: the two access hole boxes
        /// take LENGTH units, ddbExpLifeUOM and ddbMtbfUOM take TIME units.
        /// </summary>
        protected override Result InitialLoad(string id)
        {
            Result result = Result.Success;
            result += base.LoadUOMDropDownBox("ddbAccessHoleDiameterUOM", "LENGTH");
            result += base.LoadUOMDropDownBox("ddbAccessHoleDepthUOM", "LENGTH");
            result += base.LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
            result += base.LoadUOMDropDownBox("ddbMtbfUOM", "TIME");
            result += base.InitialLoad(id);
            return result;
        }

        /// <summary>
        /// Entry point of a save. Failed page control validation returns success without saving;
        /// failed child validation or a non-Information severity returns that result unsaved.
        /// </summary>
        public Result PreUpdateRule()
        {
            Result result = Result.Success;
            bool proceedWithUpdate = true;

            if (!base.ValidatePageControls())
            {
                return result;
            }
            result = base.ValidateChildApplets();
            if (!result.IsSuccess)
            {
                return result;
            }
            if (result.Severity != ResultSeverity.Information)
            {
                return result;
            }
            IStreetSignal component = (IStreetSignal) base.CompList.GetByID(m_STREETSIGNAL);

            // The location check applies only when the signal's address key is above 1 and the
            // stored asset loads with a different address; for example, a signal moved from
            // address 5 to 12 is checked, while one kept at 12 goes straight to DefaultUpdateRule.
            if ((component != null) && (component.Address.AddressKey > 1))
            {
                IAsset asset = (IAsset) base.NewComponent(m_ASSETMoniker);
                if (asset != null)
                {
                    asset.AssetKey = component.AssetKey;
                    result = asset.LoadByKey();
                    if (result.IsSuccess && !result.IsNoDataFound && (asset.Address.AddressKey != component.Address.AddressKey))
                    {
                        IAssetLocation location = (IAssetLocation) base.CompList.GetByID("AssetLocation");

                        if (location != null)
                        {
                            location.Address.AddressKey = component.Address.AddressKey;
                            location.AssetType.AssetType = component.AssetType.AssetType;
                            result = location.Load();
                            // A location key of 1 or less leaves nothing to compare, so the update
                            // goes ahead.
                            if (location.AssetLocationKey > 1)
                            {
                                // All nine location fields blank or zero: the save pauses and the
                                // first popup asks whether to take the default location.
                                if (component.Area.Code == "" && component.SubArea.Code == "" && component.District.Code == "" && component.Location.Code == ""
                                    && component.MapNumber == "" && component.Parcel.ParcelID == ""
                                    && component.XCoordinate == 0.0 && component.YCoordinate == 0.0 && component.ZCoordinate == 0.0)
                                {
                                    proceedWithUpdate = false;
                                    result = base.OpenModalWindow(this.PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
                                }
                                else if (component.Area.Code == location.Area && component.SubArea.Code == location.SubArea
                                    && component.District.Code == location.District && component.Location.Code == location.Location
                                    && component.MapNumber == location.MapNumber && component.Parcel.ParcelID == location.Parcel.ParcelID
                                    && component.XCoordinate == location.XCoordinate && component.YCoordinate == location.YCoordinate
                                    && component.ZCoordinate == location.ZCoordinate)
                                {
                                    // Every field already equals the default location, so no
                                    // question is asked.
                                    proceedWithUpdate = true;
                                }
                                else
                                {
                                    // Any difference, for example matching codes but an X
                                    // coordinate of 10.0 against 12.0, pauses the save behind the
                                    // second popup.
                                    proceedWithUpdate = false;
                                    result = base.OpenModalWindow(this.PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");
                                }
                            }
                        }
                    }
                }
            }
            // When a popup opened, its result is returned and the save resumes from the rule the
            // chosen button names.
            if (proceedWithUpdate)
            {
                result = this.DefaultUpdateRule();
            }
            return result;
        }

        /// <summary>
        /// Each Rule_swp method fills the tab given by the source control with that tab's user
        /// control, passing keys[0] as a string; keys must hold a string first.
        /// </summary>
        public Result Rule_swpAccessHole(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_AccessHole.ascx");
            return result;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_Associated.ascx");
            // The associated tab also loads the safety message collection after the tab is filled.
            result += base.LoadSafetyMessageCollection();
            return result;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_Attachment.ascx");
            return result;
        }

        public Result Rule_swpCabinet(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_Cabinet.ascx");
            return result;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_Comments.ascx");
            return result;
        }

        public Result Rule_swpDetectors(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_Detectors.ascx");
            return result;
        }

        public Result Rule_swpHistory(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_History.ascx");
            return result;
        }

        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_Location.ascx");
            return result;
        }

        public Result Rule_swpNamePlate(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_NamePlate.ascx");
            return result;
        }

        public Result Rule_swpPerfInds(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_PerfInds.ascx");
            return result;
        }

        /// <summary>
        /// Fills the poles tab, then builds one grid row for each pole of the signal's asset.
        /// </summary>
        public Result Rule_swpPoles(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_Poles.ascx");
            // Column order must match the values passed to Rows.Add below, since the row values
            // are matched to columns by position.
            DataTable dtPoles = new DataTable();
            dtPoles.Columns.Add("gcPoleNumber", typeof(string));
            dtPoles.Columns.Add("gcShape", typeof(string));
            dtPoles.Columns.Add("gcMaterial", typeof(string));
            dtPoles.Columns.Add("gcArmType", typeof(string));
            dtPoles.Columns.Add("gcLength", typeof(double));
            dtPoles.Columns.Add("gcHeight", typeof(double));
            dtPoles.Columns.Add("gcInstalled", typeof(DateTime));
            dtPoles.Columns.Add("gcFoundation", typeof(string));
            dtPoles.Columns.Add("gcLightType", typeof(string));
            dtPoles.Columns.Add("gcCatenary", typeof(int));
            dtPoles.Columns.Add("gcTether", typeof(int));
            dtPoles.Columns.Add("gcSpan", typeof(int));
            dtPoles.Columns.Add("gcSignalHeads", typeof(int));
            // One heads collection serves every pole: Pole is set to the current pole's DetailKey
            // before each Load, and the Count after that load fills gcSignalHeads.
            IStreetSignalHeadCollection heads = (IStreetSignalHeadCollection) base.NewComponent("Welririx.AssetManagement.Street.StreetSignalHeadCollection");
            IStreetSignal stSgnl = (IStreetSignal) base.CompList.GetByID(m_STREETSIGNAL);
            if (stSgnl != null)
            {
                foreach (IStreetSignalPole pole in stSgnl.Asset.StreetSignalPoles)
                {
                    heads.Pole = pole.DetailKey;
                    result += heads.Load();
                    dtPoles.Rows.Add(pole.PoleNumber, pole.Shape.Code, pole.Material.Code, pole.ArmType.Code, pole.Length, pole.Height, pole.InstalledDate, pole.Foundation.Code, pole.StreetLightType.Code, pole.NumberOfCatenaries, pole.NumberOfTethers, pole.NumberOfSpans, heads.Count);
                }
            }
            // A missing signal still gives the grid an empty table with all thirteen columns.
            Grid gPoles = (Grid) base.FindControl("gdPoles");
            if (gPoles != null)
            {
                result += gPoles.AddData(dtPoles);
            }
            return result;
        }

        public Result Rule_swpSignalHeads(params object[] keys)
        {
            Result result = Result.Success;
            result = base.FillTab(base.VContext.SourceID, (string) keys[0], base.PagePath + "/Signal/SGNLViewer_Heads.ascx");
            return result;
        }

        /// <summary>
        /// Overwrites every location field of the signal with the default location, then saves; the
        /// parcel is copied by key rather than ID. DefaultUpdateRule runs even when either
        /// component is missing.
        /// </summary>
        public Result UseDefaultLocationInformation()
        {
            Result result = Result.Success;
            IStreetSignal stSgnl = (IStreetSignal) base.CompList.GetByID(m_STREETSIGNAL);
            IAssetLocation location = (IAssetLocation) base.CompList.GetByID("AssetLocation");
            if ((stSgnl != null) && (location != null))
            {
                stSgnl.Area.Code = location.Area;
                stSgnl.SubArea.Code = location.SubArea;
                stSgnl.District.Code = location.District;
                stSgnl.Location.Code = location.Location;
                stSgnl.MapNumber = location.MapNumber;
                stSgnl.Parcel.ParcelKey = location.Parcel.ParcelKey;
                stSgnl.XCoordinate = location.XCoordinate;
                stSgnl.YCoordinate = location.YCoordinate;
                stSgnl.ZCoordinate = location.ZCoordinate;
            }
            result = this.DefaultUpdateRule();
            return result;
        }

        /// <summary>
        /// Keeps the user's values and fills only blank strings and zero coordinates from the
        /// default location, then saves. For example, Area "" and XCoordinate 0.0 with MapNumber
        /// "M7" take area and X from the default and keep "M7". Nothing is saved when either
        /// component is missing.
        /// </summary>
        public Result UseEnteredLocationInformation()
        {
            Result result = Result.Success;
            IAssetLocation location = (IAssetLocation) base.CompList.GetByID("AssetLocation");
            if (location != null)
            {
                IStreetSignal stSgnl = (IStreetSignal) base.CompList.GetByID(m_STREETSIGNAL);
                if (stSgnl != null)
                {
                    if (stSgnl.Area.Code == "")
                    {
                        stSgnl.Area.Code = location.Area;
                    }
                    if (stSgnl.SubArea.Code == "")
                    {
                        stSgnl.SubArea.Code = location.SubArea;
                    }
                    if (stSgnl.District.Code == "")
                    {
                        stSgnl.District.Code = location.District;
                    }
                    if (stSgnl.Location.Code == "")
                    {
                        stSgnl.Location.Code = location.Location;
                    }
                    if (stSgnl.MapNumber == "")
                    {
                        stSgnl.MapNumber = location.MapNumber;
                    }
                    // A blank parcel ID is filled by copying the default parcel's key.
                    if (stSgnl.Parcel.ParcelID == "")
                    {
                        stSgnl.Parcel.ParcelKey = location.Parcel.ParcelKey;
                    }
                    if (stSgnl.XCoordinate == 0.0)
                    {
                        stSgnl.XCoordinate = location.XCoordinate;
                    }
                    if (stSgnl.YCoordinate == 0.0)
                    {
                        stSgnl.YCoordinate = location.YCoordinate;
                    }
                    if (stSgnl.ZCoordinate == 0.0)
                    {
                        stSgnl.ZCoordinate = location.ZCoordinate;
                    }
                    result = this.DefaultUpdateRule();
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the base defaults, then registers the signal and location components under the IDs
        /// every other method looks them up by; an exception opens an error box and returns the
        /// base result.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = Result.Success;
            try
            {
                result = base.SetDefaultValues();
                base.CompList.Add(base.NewComponent(m_STREETSIGNALMoniker, base.Context.CurrentUser), m_STREETSIGNAL);
                base.CompList.Add(base.NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");
            }
            catch (Exception e)
            {
                base.OpenErrorBox(e);
            }
            return result;
        }

        /// <summary>
        /// These overrides give the base class the signal's creation applet names and the viewer
        /// page, which is the same path InitView opens.
        /// </summary>
        protected override string m_APP_CREATEASSET
        {
            get
            {
                return "Welririx.AssetManagement.Street.StreetSignalApplet";
            }
        }

        protected override string m_APP_CREATESERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Street.SGNLCreateServiceInspApplet";
            }
        }

        protected override string m_PAGE_INFOVIEWER
        {
            get
            {
                return base.PagePath + "/Signal/StreetSignalInfoViewer.aspx";
            }
        }
    }
}

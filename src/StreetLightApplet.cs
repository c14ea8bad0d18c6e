/*
 * Runs the pages that create a street light asset. SetDefaultValues puts a new light and an empty
 * asset location record into CompList, and the other methods find both there by key.
 * OnNextFromCreateAsset and PreSaveRule check the entered data against the location stored for the
 * light's address and type, then either call FinishRule or open one of two popups. Each popup
 * button sets the two location flags and closes back into FinishRule, which may copy location data
 * into the light before adding it. The location key and both flags go through the state settings,
 * so they are still there from one call to the next.
 */
#region Using Directives

using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Resources;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

#endregion

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Stores customized business logic and validation.
	/// </summary>
	public class StreetLightApplet : AssetManagementApplet
	{
		#region Private Constant Variables

		/// <summary>
		/// Key of the light in CompList; m_ASSET returns this value, so GetByID(m_ASSET) and
		/// GetByID(m_STREETLIGHT) reach the same component.
		/// </summary>
		private const string m_STREETLIGHT				= "StreetLight";

 		/// <summary>
 		/// Monikers handed to NewComponent or ServerApplication.NewComponent to create the light,
 		/// the location record and the address.
 		/// </summary>
 		private const string m_STREETLIGHTMoniker 			= "Welririx.AssetManagement.Street.StreetLight";
		private const string m_ASSETLOCATIONMoniker 		= "Welririx.AssetManagement.AssetLocation";
        private const string m_LOCATIONHISTORYMoniker		= "Welririx.AssetManagement.LocationHistory";
        private const string m_ASSETMoniker					= "Welririx.AssetManagement.Asset";
	    private const string m_ADDRESSMoniker				= "Welririx.Property.Address";

		/// <summary>
		/// Asset type passed to base.InitialLoad and set on the location and the light, so that
		/// location lookups match this kind of asset.
		/// </summary>
		private const int	 m_AssetType					= 73;

		#endregion

		#region Private Variables
        /// <summary>
        /// Key of the location that PreSaveRule found; it goes into state and lets InitialLoad
        /// reload that location when a popup page opens.
        /// </summary>
        private int m_AssetLocationKey;
        /// <summary>
        /// When true, FinishRule calls UseAssetLocInfo before it saves.
        /// </summary>
        private bool m_UseAssetLocInfo = false;
        /// <summary>
        /// Read only while m_UseAssetLocInfo is true: true overwrites every location field of the
        /// light, false fills only the blank ones.
        /// </summary>
        private bool m_UseOnlyAssetLocInfo = false;
		#endregion
		#region Properties
		/// <summary>
		/// Returns the moniker for the Asset.
		/// </summary>
		protected override string m_ASSET { get { return m_STREETLIGHT; }}

		/// <summary>
		/// Returns the path name of the page used to create/add the asset.
		/// </summary>
		/// <returns></returns>
		public override string CreatePageURL
		{
			get 
			{
				return PagePath + "/Light/CreateStreetLightAsset.aspx"; 
			}
		}

		/// <summary>
		/// Returns the path name of the page used to duplicate the asset.
		/// </summary>
		/// <returns></returns>
		public override string AddPageURL
		{
			get 
			{
				return PagePath + "/Light/StreetLightAdd.aspx"; 
			}
		}

		#endregion

		/// <summary>
		/// Loads a fresh light by the given ID; any load result other than no-data counts as the ID
		/// being taken.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result result = Result.Success;

			IStreetLight oDupAsset = (IStreetLight)NewComponent(m_STREETLIGHTMoniker);

			oDupAsset.ID = UnitID;
			result = oDupAsset.LoadByID();

			return !result.IsNoDataFound;
		}

        #region Asset Location Popup
        /// <summary>
        /// Clears the flag of an earlier choice and runs FinishRule, which saves the light with the
        /// values as entered.
        /// </summary>
        public Result OnAssetLocationPopupNo()
        {
            m_UseAssetLocInfo = false;

            return CloseModalView("FinishRule");
        }

        /// <summary>
        /// Sets both flags so that FinishRule replaces all of the light's location fields with the
        /// stored ones.
        /// </summary>
        public Result OnAssetLocationPopupYes()
        {
            m_UseAssetLocInfo = true;
            m_UseOnlyAssetLocInfo = true;

            return CloseModalView("FinishRule");
        }

		/// <summary>
		/// Closes the popup with false instead of a rule name, so no FinishRule follows.
		/// </summary>
		public override Result DefaultCancelRule()
		{
			return CloseModalView(false);
		}
		#endregion
		#region Asset Location Popup 2
        /// <summary>
        /// Takes the stored location only for the fields the user left blank and keeps the values
        /// that were typed.
        /// </summary>
        public Result OnAssetLocationPopup2Button1()
        {
            m_UseAssetLocInfo = true;
            m_UseOnlyAssetLocInfo = false;

            return CloseModalView("FinishRule");
        }

		/// <summary>
		/// Replaces the entered location fields with the stored ones.
		/// </summary>
		public Result OnAssetLocationPopup2Button2()
		{
			m_UseAssetLocInfo = true;
			m_UseOnlyAssetLocInfo = true;

			return CloseModalView("FinishRule");
		}

		/// <summary>
		/// Saves with only the values as entered.
		/// </summary>
		public Result OnAssetLocationPopup2Button3()
		{
			m_UseAssetLocInfo = false;

			return CloseModalView("FinishRule");
		}
		#endregion
		#region LoadData

		/// <summary>
		/// Shows the light's own location fields in the second popup's edit boxes, next to the
		/// stored location. Any box that is not on the page is skipped, and if no light is found
		/// the boxes are left alone; the method always returns Success.
		/// </summary>
		private Result LoadData()
		{
			Result result = Result.Success;

			IStreetLight oStreetLightAsset = (IStreetLight)CompList.GetByID(m_ASSET);
			if (oStreetLightAsset != null)
			{
				EditBox ebEquipArea = (EditBox)FindControl("EBEquipArea");
				if (ebEquipArea != null)
				{
					ebEquipArea.Text = oStreetLightAsset.Area.Code;
				}

				EditBox ebEquipSubArea = (EditBox)FindControl("EBEquipSubArea");
				if (ebEquipSubArea != null)
				{
					ebEquipSubArea.Text = oStreetLightAsset.SubArea.Code;
				}

				EditBox ebEquipDistrict = (EditBox)FindControl("EBEquipDistrict");
				if (ebEquipDistrict != null)
				{
					ebEquipDistrict.Text = oStreetLightAsset.District.Code;
				}

				EditBox ebEquipLocation = (EditBox)FindControl("EBEquipLocation");
				if (ebEquipLocation != null)
				{
					ebEquipLocation.Text = oStreetLightAsset.Location.Code;
				}

				EditBox ebEquipMapNumber = (EditBox)FindControl("EBEquipMapNumber");
				if (ebEquipMapNumber != null)
				{
					ebEquipMapNumber.Text = oStreetLightAsset.MapNumber;
				}

				EditBox ebEquipParcel = (EditBox)FindControl("EBEquipParcel");
				if (ebEquipParcel != null)
				{
					ebEquipParcel.Text = oStreetLightAsset.Parcel.ParcelID;
				}

				EditBox ebEquipXCoord = (EditBox)FindControl("EBEquipXCoord");
				if (ebEquipXCoord != null)
				{
					ebEquipXCoord.Text = oStreetLightAsset.XCoordinate.ToString();
				}

				EditBox ebEquipYCoord = (EditBox)FindControl("EBEquipYCoord");
				if (ebEquipYCoord != null)
				{
					ebEquipYCoord.Text = oStreetLightAsset.YCoordinate.ToString();
				}

				EditBox ebEquipZCoord = (EditBox)FindControl("EBEquipZCoord");
				if (ebEquipZCoord != null)
				{
					ebEquipZCoord.Text = oStreetLightAsset.ZCoordinate.ToString();
				}
			}

			return result;		
		}

		#endregion
		#region SetDefaultValues
		/// <summary>
		/// New components are registered only after the base defaults succeed. The light has
		/// AutoLoad off and processes its collections recursively; the location goes in under
		/// "AssetLocation", the key later methods use.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			if (result.IsSuccess)
			{
				IStreetLight oStreetLight = (IStreetLight)NewComponent(m_STREETLIGHTMoniker);
				if (oStreetLight != null)
				{
					oStreetLight.ProcessCollectionsRecursively = true;
					oStreetLight.AutoLoad = false;
					CompList.Add(oStreetLight, m_ASSET);
				}

				IAssetLocation oAssetLocation = (IAssetLocation)NewComponent(m_ASSETLOCATIONMoniker);
				if (oAssetLocation != null)
				{
					CompList.Add(oAssetLocation, "AssetLocation");
				}

			}

			return result;
		}

		#endregion
		#region InitialLoad
		/// <summary>
		/// The four unit dropdowns are filled only if base.InitialLoad succeeds; the popup branches
		/// below run whatever that result was.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			result = base.InitialLoad(m_AssetType);

			if (result.IsSuccess)
			{
				result += base.LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
				result += base.LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
				result += this.LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
				result += this.LoadUOMDropDownBox("ddbMtbfUOM", "TIME");
			}

			// On either popup page the location is reloaded from m_AssetLocationKey, which was
			// restored from state, so the popup shows the location PreSaveRule found. The second
			// popup also fills the light's fields through LoadData.
			if (Page.ViewPage == "AssetLocationPopup.aspx")
			{
				IAssetLocation oAssetLoc = (IAssetLocation)CompList.GetByID("AssetLocation");
				if (oAssetLoc != null)
				{
					oAssetLoc.AssetLocationKey = m_AssetLocationKey;
					result += oAssetLoc.LoadByKey();
				}
			}
			else if (Page.ViewPage == "AssetLocationPopup2.aspx")
			{
				IAssetLocation oAssetLoc = (IAssetLocation)CompList.GetByID("AssetLocation");
				if (oAssetLoc != null)
				{
					oAssetLoc.AssetLocationKey = m_AssetLocationKey;
					result += oAssetLoc.LoadByKey();
				}

				result += this.LoadData();
			}

			return result;
		}

		#endregion
		#region DuplicateCollections
		/// <summary>
		/// Each bracket and luminaire of the source gets a new component, filled by CopyFrom(…,
		/// false) and added to the destination, before base copies the rest. Results build up, and
		/// a failed copy does not stop the loop.
		/// </summary>
		protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			Result result = Result.Success;

			foreach (ILightBracket oSrcBracket in oSrcAsset.LightBrackets)
			{
				ILightBracket oDestBracket = (ILightBracket)NewComponent("Welririx.AssetManagement.Street.LightBracket");
				result += oDestBracket.CopyFrom(oSrcBracket, false);
				result += oDestAsset.LightBrackets.Add(oDestBracket);
			}

			foreach (ILightLuminair oSrcLuminair in oSrcAsset.LightLuminairs)
			{
				ILightLuminair oDestLuminair = (ILightLuminair)NewComponent("Welririx.AssetManagement.Street.LightLuminair");
				result += oDestLuminair.CopyFrom(oSrcLuminair, false);
				result += oDestAsset.LightLuminairs.Add(oDestLuminair);
			}

			result += base.DuplicateCollections(oDestAsset, oSrcAsset);

			return result;
		}
		#endregion
		#region OnNextFromCreateAsset
		/// <summary>
		/// Guards the Next step of the create page; base.OnNextFromCreateAsset runs only when the
		/// ID is new and every position check passes.
		/// </summary>
		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			if (ValidatePageControls())
			{
				result = ValidateChildApplets();
				// Goes on only if the child applets pass at Information severity; otherwise their
				// result is returned unchanged.
				if (result.IsSuccess && result.Severity == ResultSeverity.Information)
				{
					IStreetLight oStreetLightAsset = (IStreetLight)CompList.GetByID(m_ASSET);
					if (oStreetLightAsset != null)
					{
						// A taken ID resets the result to success and puts the message on
						// EBUnitID, so the page stays where it is.
						if (DoesUnitIDExist(oStreetLightAsset.ID))
						{
							result = Result.Success;

							string sMessage = "IDExists";
							result += base.LoadLocalString(ref sMessage, "IDExists");

							this.SetValidationMessage("EBUnitID", sMessage);
						}
						else
						{
							bool bSuccess = true;
							// Looks up the stored location for the light's address and this asset
							// type; a no-data result decides which branch below applies.
							IAssetLocation oAssetLoc = (IAssetLocation)CompList.GetByID("AssetLocation");

							oAssetLoc.Address.AddressKey = oStreetLightAsset.Address.AddressKey;
							oAssetLoc.AssetType.AssetType = m_AssetType;
							result = oAssetLoc.Load();

							// With no stored location, any position above 0 counts as exceeding
							// the maximum and a position of 0 or less passes. For example,
							// position 2 gives PositionExceedsMax.
							if (result.IsNoDataFound)
							{
								if (oStreetLightAsset.Position > 0)
								{
									bSuccess = false;

									string sMessage = "PositionExceedsMax";
									result += base.LoadLocalString(ref sMessage, "PositionExceedsMax");

									this.SetValidationMessage("EBPosition", sMessage);
								}
							}
							else
							{
								// With a stored Position of 4: light position 5 gives
								// PositionExceedsMax; 3 starts a search for another light at
								// position 3 on the same address; 0 or less gives
								// PositionNotValid.
								if (oStreetLightAsset.Position > 0)
								{
									if (oStreetLightAsset.Position > oAssetLoc.Position)
									{
										bSuccess = false;

										string sMessage = "PositionExceedsMax";
										result += base.LoadLocalString(ref sMessage, "PositionExceedsMax");

										this.SetValidationMessage("EBPosition", sMessage);
									}
									else
									{
										IStreetLight oSamePositionLight = (IStreetLight)NewComponent(m_STREETLIGHTMoniker);

										// The first collection names the StreetLight entity and
										// the second adds equality on position and address key;
										// any row found means the position is already occupied.
										DBOperativeCollection orLoadOpList = new DBOperativeCollection();
										orLoadOpList.Add(new IDOperativeByCommonID("AssetManagement.Street", m_STREETLIGHT));

										DBOperativeCollection andConditionOpList = new DBOperativeCollection();
										andConditionOpList.Add(new IDOperativeByCommonID("AssetManagement.Street", "StreetLight.Position", ComparisonOperator.EqualTo, oStreetLightAsset.Position));
										andConditionOpList.Add(new IDOperativeByCommonID("AssetManagement.Street", "StreetLight.Address", ComparisonOperator.EqualTo, oStreetLightAsset.Address.AddressKey));

										result = oSamePositionLight.Load(orLoadOpList, andConditionOpList);
										if (!result.IsNoDataFound)
										{
											bSuccess = false;

											string sMessage = "PositionIsOccupied";
											result += base.LoadLocalString(ref sMessage, "PositionIsOccupied");

											this.SetValidationMessage("EBPosition", sMessage);
										}
									}
								}
								else
								{
									bSuccess = false;
									string sMessage = "PositionNotValid";
									result += base.LoadLocalString(ref sMessage, "PositionNotValid");

									this.SetValidationMessage(base.GetDecoratedName("EBPosition"), sMessage);
								}
							}

							// The result that is returned still holds the message loads from any
							// failed check.
							if (bSuccess)
							{
								result = base.OnNextFromCreateAsset();
							}
						}
					}
				}
			}

			return result;
		}
		#endregion
		#region PreSaveRule
		/// <summary>
		/// Runs the save button. After validation it decides whether to ask the user about the
		/// stored location, and it either calls FinishRule directly or opens a popup whose buttons
		/// call FinishRule later.
		/// </summary>
		public Result PreSaveRule()
		{
			Result result = Result.Success;

			if (ValidatePageControls())
			{
				result = ValidateChildApplets();
				if (result.IsSuccess && result.Severity == ResultSeverity.Information)
				{
					IStreetLight oStreetLightAsset = (IStreetLight)CompList.GetByID(m_ASSET);
					if (oStreetLightAsset != null)
					{
						// An address key of 1 or less skips the location lookup, turns off
						// location use and saves at once.
						if (oStreetLightAsset.Address.AddressKey > 1)
						{
							IAssetLocation oAssetLoc = (IAssetLocation)CompList.GetByID("AssetLocation");
							oAssetLoc.Address.AddressKey = oStreetLightAsset.Address.AddressKey;
							oAssetLoc.AssetType.AssetType = m_AssetType;
							result = oAssetLoc.Load();
							// The key is kept only when a location was found; SaveStateSettings
							// then carries it to the popup's InitialLoad.
							if (!result.IsNoDataFound)
								m_AssetLocationKey = oAssetLoc.AssetLocationKey;

							// Only a stored Position above 0 leads to a prompt; otherwise the
							// light is saved and m_UseAssetLocInfo keeps its current value.
							if (oAssetLoc.Position > 0)
							{
								// If all nine location fields are blank or 0.0, the first popup
								// asks yes or no. If all nine equal the stored location, the light
								// is saved without a prompt. Otherwise the second popup offers
								// three choices; for example, a typed MapNumber that differs from
								// the stored one, with everything else blank, opens the second
								// popup.
								if (oStreetLightAsset.Area.Code == "" && oStreetLightAsset.SubArea.Code == "" &&
									oStreetLightAsset.District.Code == "" && oStreetLightAsset.Location.Code == "" && 
									oStreetLightAsset.MapNumber == "" && oStreetLightAsset.Parcel.ParcelID == "" && 
									oStreetLightAsset.XCoordinate == 0.0 && oStreetLightAsset.YCoordinate == 0.0 && 
									oStreetLightAsset.ZCoordinate == 0.0)
								{
									// display the asset loc info popup
									result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationPopup.aspx", 600, 516, "Asset Location Information");
								}
								else if (oStreetLightAsset.Area.Code == oAssetLoc.Area && 
									oStreetLightAsset.SubArea.Code == oAssetLoc.SubArea && 
									oStreetLightAsset.District.Code == oAssetLoc.District && 
									oStreetLightAsset.Location.Code == oAssetLoc.Location && 
									oStreetLightAsset.MapNumber == oAssetLoc.MapNumber && 
									oStreetLightAsset.Parcel.ParcelID == oAssetLoc.Parcel.ParcelID && 
									oStreetLightAsset.XCoordinate == oAssetLoc.XCoordinate &&
									oStreetLightAsset.YCoordinate == oAssetLoc.YCoordinate && 
									oStreetLightAsset.ZCoordinate == oAssetLoc.ZCoordinate)
								{
									result = FinishRule();
								}
								else
								{
									result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationPopup2.aspx", 530, 561, "Asset Location Information");
								}
							}
							else
							{
								result = FinishRule();
							}
						}
						else
						{
							m_UseAssetLocInfo = false;
							result = FinishRule();
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Reads the chosen address key from addrKeys[0], loads that address and asks the light
		/// whether a position is needed there. EBPosition's Required attribute is set from the
		/// answer only if both steps succeed.
		/// </summary>
		public Result OnAddressPopupClosed(params object[] addrKeys)
		{
			Result result = Result.Success;

			bool bPositionReq = false;

			IStreetLight oStreetLight = (IStreetLight)CompList.GetByID(m_STREETLIGHT);
			oStreetLight.AssetType.AssetType = m_AssetType;

			int iAddrKey = (int)addrKeys[0];

			IAddress oAddress = (IAddress)ServerApplication.NewComponent(m_ADDRESSMoniker, CurrentUser);
			oAddress.AddressKey = iAddrKey;
			result += oAddress.LoadByKey();
			if (result.IsSuccess)
			{
				result += oStreetLight.IsPositionRequired(oAddress, ref bPositionReq);
				if (result.IsSuccess)
				{
					Page.AddCommand(new CmdSetControlAttribute("EBPosition", "Required", bPositionReq));
				}
			}

			return result;
		}
		#endregion
		#region FinishRule
		/// <summary>
		/// Checks the page again and then adds the light. It runs either directly from PreSaveRule
		/// or after a popup closes with "FinishRule". Any exception opens an error box and returns
		/// the last result.
		/// </summary>
		public Result FinishRule()
		{
			Result result = Result.Success;

			bool bOK = true;

			try
			{
				if (ValidatePageControls())
				{
					result = ValidateChildApplets();
					if (result.IsSuccess)
					{
						if (result.Severity == ResultSeverity.Information)
						{
							IStreetLight oStreetLightAsset = (IStreetLight)CompList.GetByID(m_ASSET);
							if (oStreetLightAsset != null)
							{
								// A blank contractor ID skips the lookup. A non-blank ID that
								// loads no data stops the save and puts a message on EBContractor.
								if (oStreetLightAsset.ContractorContact.ContractorId.Trim() != string.Empty)
								{
									result = oStreetLightAsset.ContractorContact.LoadByContractorId();
									if (result.IsSuccess)
									{
										if (result.IsNoDataFound) //Incorrect Contractor Id.
										{
											bOK = false;

											string contractormessage = "InvalidContractor";
											contractormessage = base.LoadLocalString(contractormessage, typeof(AssetManagementApplet));
											SetValidationMessage("EBContractor", contractormessage);
										}
									}
								}

								// At this point result comes either from the contractor load or
								// from the child validation.
								if (result.IsSuccess)
								{
									if (bOK)
									{
										if (oStreetLightAsset.Asset.LightLuminairs.Count > 0)
										{
											// Clear the bracket of every luminaire.
											foreach (ILightLuminair oLL in oStreetLightAsset.Asset.LightLuminairs)
											{
												oLL.LightBracket.LightBracketKey = NullDefault.IntDefault;
											}
										}

										oStreetLightAsset.ProcessCollectionsRecursively = true;
										#region if(DoesUnitIDExist)
										// The ID is checked again at save. If it is taken, a
										// message box is shown and the result is reset to success,
										// so no position message follows.
										if (DoesUnitIDExist(oStreetLightAsset.ID))
										{
											result = Result.Success;

											string sMessage = "IDExists";
											result += base.LoadLocalString(ref sMessage, "IDExists");
											this.OpenMessageBox(sMessage);
										}
										else
										#endregion
										{
											// Use location info.
											if (m_UseAssetLocInfo)
											{
												// Has to run before AddAsset so that the copied
												// location fields are saved.
												UseAssetLocInfo();
											}

											// Save Street Light
											result += oStreetLightAsset.AddAsset();
											if (result.IsSuccess)
											{
												// Update the associated assets.
												result += UpdateAssocAssets(oStreetLightAsset.AssetKey);
												if (result.IsSuccess)
												{
													// After leaving or staying on the page, opens the
													// status applet with the new key, message, ID and
													// viewer applet name, and marks the applet clean.
													if (!IsNewWindow)
														ReturnToHomePage();

													int iKey = oStreetLightAsset.AssetKey;
													string sID					= oStreetLightAsset.ID;
													string sMessage 			= "SuccessAdded";
													result += LoadLocalString(ref sMessage, "SuccessAdded");
                                                    
													CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, iKey, sMessage, sID, "Welririx.AssetManagement.Street.StreetLightInfoViewerApplet", iKey);
													IsClean = true;
												}
											}
											else if (result.HasFailed)
											{
												#region Refresh duplicate position
												// Turns the four position failure codes from
												// AddAsset into message keys shown on EBPosition;
												// any other code leaves the default and no message
												// is set. The result is then replaced by the message
												// load.
												string sPositionNoError	= NullDefault.StringDefault;
												string sMessageError = NullDefault.StringDefault;
												switch (result.Code)
												{
													case (long)AssetResultCode.NoPositionFound:
														sPositionNoError = "NoPositionFound";
														break;
													case (long)AssetResultCode.PositionExceedsMax:
														sPositionNoError = "PositionExceedsMax";
														break;
													case (long)AssetResultCode.PositionIsOccupied:
														sPositionNoError = "PositionIsOccupied";
														break;
													case (long)AssetResultCode.PositionNotValid:
														sPositionNoError = "PositionNotValid";
														break;
													default:
														break;
												}

												if (sPositionNoError != NullDefault.StringDefault)
												{
													result = LoadLocalString(ref sMessageError, sPositionNoError);
													// Refresh position no
													Page.AddCommand(new CmdSetValidationMsg("EBPosition", sMessageError));
												}
												
												#endregion
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception Ex)
			{
				base.OpenErrorBox(Ex);
			}

			return result;
		}
		#endregion
		#region StateSettings
		#region RetrieveStateSettings
		/// <summary>
		/// Restores the three values SaveStateSettings wrote; the casts expect those keys to have
		/// been saved before.
		/// </summary>
		protected override Result RetrieveStateSettings()
		{
			Result result = base.RetrieveStateSettings();

			m_AssetLocationKey = (int)GetStateValue("_AssetLocKey");
			m_UseAssetLocInfo = (bool)GetStateValue("_UseAssetLocInfo");
			m_UseOnlyAssetLocInfo = (bool)GetStateValue("_UseOnlyAssetLocInfo");

			return result;
		}

		#endregion
		#region SaveStateSettings
		/// <summary>
		/// Saves the location key and both flags after the base state, so that they carry from
		/// PreSaveRule and the popup buttons to InitialLoad and FinishRule.
		/// </summary>
		protected override void SaveStateSettings(bool final)
		{
			base.SaveStateSettings (final);

			this.SaveStateValue("_AssetLocKey", m_AssetLocationKey);
			this.SaveStateValue("_UseAssetLocInfo", m_UseAssetLocInfo);	
			this.SaveStateValue("_UseOnlyAssetLocInfo", m_UseOnlyAssetLocInfo);	
		}

		/// <summary>
		/// Removes the same three keys that SaveStateSettings writes.
		/// </summary>
		protected override void CleanUpStateSettings()
		{
			base.CleanUpStateSettings ();

			this.ClearStateValue("_AssetLocKey");
			this.ClearStateValue("_UseAssetLocInfo");
			this.ClearStateValue("_UseOnlyAssetLocInfo");
		}
        #endregion
        #endregion

		#region UseAssetLocInfo

		/// <summary>
		/// Copies the stored location into the light in one of two ways. Overwrite mode replaces
		/// every field and clears the parcel before setting its key. Fill mode changes only empty
		/// strings and 0.0 coordinates: with Area "N1" typed and MapNumber blank, it keeps N1 and
		/// takes the stored map number.
		/// </summary>
		private void UseAssetLocInfo()
		{
			IAssetLocation oAssetLoc = (IAssetLocation)CompList.GetByID("AssetLocation");
			if (oAssetLoc != null)
			{
				IStreetLight oStreetLightAsset = (IStreetLight)CompList.GetByID(m_ASSET);
				if (oStreetLightAsset != null)
				{
					if (m_UseOnlyAssetLocInfo)
					{
						oStreetLightAsset.Area.Code = oAssetLoc.Area;
						oStreetLightAsset.SubArea.Code = oAssetLoc.SubArea;
						oStreetLightAsset.District.Code = oAssetLoc.District;
						oStreetLightAsset.Location.Code = oAssetLoc.Location;
						oStreetLightAsset.MapNumber = oAssetLoc.MapNumber;
						oStreetLightAsset.Parcel.Clear();
						oStreetLightAsset.Parcel.ParcelKey = oAssetLoc.Parcel.ParcelKey;
						oStreetLightAsset.XCoordinate = oAssetLoc.XCoordinate;
						oStreetLightAsset.YCoordinate = oAssetLoc.YCoordinate;
						oStreetLightAsset.ZCoordinate = oAssetLoc.ZCoordinate;
					}
					else
					{
						if (oStreetLightAsset.Area.Code == "")
						{
							oStreetLightAsset.Area.Code  = oAssetLoc.Area;
						}

						if (oStreetLightAsset.SubArea.Code == "")
						{
							oStreetLightAsset.SubArea.Code = oAssetLoc.SubArea;
						}

						if (oStreetLightAsset.District.Code == "")
						{
							oStreetLightAsset.District.Code = oAssetLoc.District;
						}

						if (oStreetLightAsset.Location.Code == "")
						{
							oStreetLightAsset.Location.Code = oAssetLoc.Location;
						}

						if (oStreetLightAsset.MapNumber == "")
						{
							oStreetLightAsset.MapNumber = oAssetLoc.MapNumber;
						}

						if (oStreetLightAsset.Parcel.ParcelID == "")
						{
							oStreetLightAsset.Parcel.ParcelKey = oAssetLoc.Parcel.ParcelKey;
						}

						if (oStreetLightAsset.XCoordinate == 0.0)
						{
							oStreetLightAsset.XCoordinate = oAssetLoc.XCoordinate;
						}

						if (oStreetLightAsset.YCoordinate == 0.0)
						{
							oStreetLightAsset.YCoordinate = oAssetLoc.YCoordinate;
						}

						if (oStreetLightAsset.ZCoordinate == 0.0)
						{
							oStreetLightAsset.ZCoordinate = oAssetLoc.ZCoordinate;
						}
					}
				}
			}
		}
		#endregion
		#region OnSelectContractor, ContractorPopupClosed
		/// <summary>
		/// Opens the contractor lookup with the current EBContractor text; the choice comes back
		/// through OnContractorPopupClosed.
		/// </summary>
		public Result OnSelectContractor()
		{
			Result result = Result.Success;

			string contractorid = (string)this.GetControlValContaining("EBContractor");
			result = CallChildApplet("Welririx.Resources.ContractorLookupApplet", new EventDelegate(OnContractorPopupClosed), contractorid);
			return result;
		}

		/// <summary>
		/// A key of -1 leaves the box unchanged; any other key loads that contact and writes its
		/// ContractorId into EBContractor.
		/// </summary>
		public Result OnContractorPopupClosed(params object[] val)
		{
			Result result = Result.Success;
			int contractorkey = (int)val[0];

			if (contractorkey != -1)
			{
				IContactIdentity oContractor = (IContactIdentity)NewComponent("Welririx.Resources.ContactIdentity");
				oContractor.IdentityKey= contractorkey;
				oContractor.LoadByKey();
				this.SetControlValueContaining("EBContractor", oContractor.ContractorId);
			}

			return result;
		}
		#endregion
	}
}

/*
 * Create-asset wizard applet for street sidewalks. SetDefaultValues registers a Sidewalk component
 * under "Sidewalk", with AutoLoad off and recursive collection processing on, and InitialLoad
 * fills five unit drop-downs. OnNextFromCreateAsset and FinishRule both refuse a unit ID that
 * already exists before continuing. FinishRule then adds the asset, updates its associated assets
 * and opens a status applet that links to the sidewalk info viewer.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.Core.Workflow;
using Welririx.Core.Security;
using Welririx.Core.Search;

using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street
{
	public class StreetSidewalkApplet : AssetManagementApplet
	{
		protected override string m_ASSET
		{
			get { return "Sidewalk"; }
		}

		public override string CreatePageURL
		{
			get { return PagePath + "/Sidewalk/CreateStreetSidewalkAsset.aspx"; }
		}

		public override string AddPageURL
		{
			get { return PagePath + "/Sidewalk/StreetSidewalkAdd.aspx"; }
		}

		protected bool DoesUnitIDExist(string UnitID)
		{
			Result retObj = Result.Success;
			ISidewalk s = (ISidewalk)NewComponent("Welririx.AssetManagement.Street.Sidewalk");

			s.ID = UnitID;

			retObj = s.LoadByID();
			// Any outcome other than NoDataFound counts as existing, so a failed lookup also
			// blocks the ID.
			return(!retObj.IsNoDataFound);
		}


		protected override Result SetDefaultValues()
		{
			Result retObj = base.SetDefaultValues();

			if(retObj.IsSuccess)
			{
				ISidewalk sidewalk = (ISidewalk)NewComponent("Welririx.AssetManagement.Street.Sidewalk");
				// These settings are applied before the component is added to CompList, so every
				// later GetByID(m_ASSET) returns a component that already has them.
				sidewalk.AutoLoad = false;
				sidewalk.ProcessCollectionsRecursively = true;
				CompList.Add(sidewalk, m_ASSET);
			}
			
			return retObj;
		}

		protected override Result InitialLoad()
		{
			Result retObj = Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			retObj = base.InitialLoad((int)AssetTypeValue.STREET_SIDEWALK);
			if(retObj.IsSuccess)
			{
				// All five drop-downs draw from the LENGTH unit category, and each result is
				// accumulated into retObj with +=.
				retObj += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
				retObj += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
				retObj += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
				retObj += LoadUOMDropDownBox("ddbThicknessUOM", "LENGTH");
				retObj += LoadUOMDropDownBox("ddbFillerWidthUOM", "LENGTH");
			}

			return retObj;
		}

		public override Result OnNextFromCreateAsset()
		{
			Result retObj = Result.Success;

			if(ValidatePageControls())
			{
				ISidewalk s = (ISidewalk)CompList.GetByID(m_ASSET);
				if(s != null)
				{
					// On a duplicate ID, the message is attached to EBUnitID and
					// base.OnNextFromCreateAsset is not called.
					if(DoesUnitIDExist(s.ID))
					{
						retObj = Result.Success;
						string strUnitIDExists = "IDExists";
						retObj += LoadLocalString(ref strUnitIDExists, "IDExists");
						SetValidationMessage("EBUnitID", strUnitIDExists);
					}
					else
					{
						retObj = base.OnNextFromCreateAsset();
					}
				}
			}
			return retObj;
		}

		public Result FinishRule()
		{
			Result retObj = Result.Success;
			
			try
			{
				if (ValidatePageControls())
				{
					retObj = ValidateChildApplets();
					
					if (retObj.IsSuccess)
					{
						// Only a success with Information severity goes on to save; a success with
						// any other severity returns without adding the asset.
						if (retObj.Severity == ResultSeverity.Information)
						{
							ISidewalk s = (ISidewalk)CompList.GetByID(m_ASSET);
							if(s != null)
							{
								if(DoesUnitIDExist(s.ID))
								{
									retObj = Result.Success;
									string strUnitIDExists = "IDExists";
									retObj += LoadLocalString(ref strUnitIDExists, "IDExists");
									// Unlike the wizard step, finishing reports a duplicate ID in
									// a message box instead of a field message.
									OpenMessageBox(strUnitIDExists);
								}
								else
								{						
									retObj = s.AddAsset();

									if (retObj.IsSuccess)
									{
										//do assoc-assets here
										retObj += UpdateAssocAssets(s.AssetKey);
									}

									if (retObj.IsSuccess)
									{
										// Outside a new window, the applet returns to the home
										// page before the status applet is called.
										if(!IsNewWindow)
											ReturnToHomePage();

										int intAssetKey = s.AssetKey;
										string strAssetId = s.ID;

										string strSuccessAdded = "SuccessAdded";
										retObj += LoadLocalString(ref strSuccessAdded, "SuccessAdded");

									
										CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, intAssetKey, strSuccessAdded, strAssetId,
											"Welririx.AssetManagement.Street.StreetSidewalkInfoViewerApplet", intAssetKey);
										// IsClean is set only after both the add and the
										// associated-asset update have succeeded.
										this.IsClean = true;
									}
								}
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				OpenErrorBox(ex);
			}

			return retObj;
		}
	}
}

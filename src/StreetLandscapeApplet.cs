/*
 * Runs the landscape asset creation flow. SetDefaultValues puts a Landscape component into
 * CompList under the key "Landscape", and the other methods fetch it by that key. InitialLoad sets
 * the tab title, runs the base load and fills five unit-of-measure drop-downs.
 * OnNextFromCreateAsset and FinishRule validate the page and reject a unit ID that is already
 * stored. FinishRule then adds the asset, updates associated assets and opens a status applet.
 * DuplicateCollections copies vegetation, irrigation and chemical application records into a new
 * asset before the base class copies the rest.
 */
using System;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	public class StreetLandscapeApplet : AssetManagementApplet
	{
		/// <summary>
		/// Key shared by CompList.Add and every GetByID call here, so a change must stay consistent
		/// across them.
		/// </summary>
		protected override string m_ASSET { get { return "Landscape"; } }
		public override string CreatePageURL  { get	{ return this.PagePath + "/Landscape/CreateStreetLandscapeAsset.aspx"; } }
		public override string AddPageURL  { get	{ return this.PagePath + "/Landscape/StreetLandscapeAdd.aspx"; } }
	
		/// <summary>
		/// Loads a separate component by the given ID and reports a match unless the load returns
		/// no data. Any other failed load therefore also counts as existing and blocks the save.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result result = Result.Success;
			ILandscape oLandscape = (ILandscape)this.NewComponent( "Welririx.AssetManagement.Street.Landscape" );
			oLandscape.ID = UnitID;
			result = oLandscape.LoadByID();
			return !result.IsNoDataFound;
		}			
		
		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();
			
			if (result.IsSuccess)
			{
				ILandscape compLandscape = (ILandscape)this.NewComponent( "Welririx.AssetManagement.Street.Landscape" );
                compLandscape.AutoLoad = false;
                compLandscape.ProcessCollectionsRecursively = true;
				// The component is added only when the base defaults succeed. The rules below
				// null-check the fetched component and do nothing without it.
				this.CompList.Add( compLandscape , m_ASSET);
			}
			return result;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			
			SetViewTabTitle(GetLocalString( "CreateAssetTitle"));
			result = base.InitialLoad( 14 );

			if (result.IsSuccess)
			{
				// The Results are accumulated with +=, so all five drop-downs are loaded even if
				// an earlier one fails.
				result += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
				result += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
				result += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
				result += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
				result += LoadUOMDropDownBox("ddbAreaSizeUOM", "AREA");
			}
			return	result;
		}

		/// <summary>
		/// Function will copy over the required collections between the created asset and the source asset
		/// </summary>
		protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			Result result = Result.Success;
			
			// Each source record is copied into a newly created component and added to the
			// destination. Results accumulate, so one failed copy does not stop the loop. Empty
			// source collections add nothing.
			foreach(ILandscapeVegitation oSrcAssetVegitation in oSrcAsset.LandscapeVegitations)
			{
				ILandscapeVegitation oDestAssetVegitation = (ILandscapeVegitation)this.NewComponent("Welririx.AssetManagement.Street.LandscapeVegitation");

				result += oDestAssetVegitation.CopyFrom(oSrcAssetVegitation, false);
				result += oDestAsset.LandscapeVegitations.Add(oDestAssetVegitation);
			}

			foreach(ILandscapeIrrigationComponent oSrcAssetIrrigationComponent in oSrcAsset.LandscapeIrrigationComponents)
			{
				ILandscapeIrrigationComponent oDestAssetIrrigationComponent = (ILandscapeIrrigationComponent)this.NewComponent("Welririx.AssetManagement.Street.LandscapeIrrigationComponent");

				result += oDestAssetIrrigationComponent.CopyFrom(oSrcAssetIrrigationComponent, false);
				result += oDestAsset.LandscapeIrrigationComponents.Add(oDestAssetIrrigationComponent);
			}

			foreach(ILandscapeChemicalApplication oSrcAssetChemicalApplications in oSrcAsset.LandscapeChemicalApplications)
			{
				ILandscapeChemicalApplication oDestAssetChemicalApplications = (ILandscapeChemicalApplication)this.NewComponent("Welririx.AssetManagement.Street.LandscapeChemicalApplication");

				result += oDestAssetChemicalApplications.CopyFrom(oSrcAssetChemicalApplications, false);
				result += oDestAsset.LandscapeChemicalApplications.Add(oDestAssetChemicalApplications);
			}

			// Runs after the landscape-specific collections are copied.
			result += base.DuplicateCollections(oDestAsset, oSrcAsset);
			return result;
		}//protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)

		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			// On failed page validation, result stays Success and the flow does not advance.
			if (ValidatePageControls())
			{
				ILandscape compLandscape = (ILandscape)this.CompList.GetByID( m_ASSET );
				if (compLandscape != null)
				{
					if (DoesUnitIDExist(compLandscape.ID))
					{
						// Reset to Success so the duplicate shows as a message on EBUnitID instead
						// of failing the step.
						result = Result.Success;
						string error = "IDExists";
						result += LoadLocalString(ref error, "IDExists");								
						this.SetValidationMessage("EBUnitID", error);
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
				if (ValidatePageControls())
				{
					result = ValidateChildApplets();
					// Finishes only when child validation succeeds with Information severity. A
					// success with any other severity ends the rule without saving.
					if (result.IsSuccess && result.Severity == ResultSeverity.Information)
					{
						ILandscape compLandscape = (ILandscape)this.CompList.GetByID(m_ASSET);
						if (compLandscape != null)
						{
							if (DoesUnitIDExist(compLandscape.ID))
							{
								result = Result.Success;
								string error = "IDExists";
								result += LoadLocalString(ref error, "IDExists");								
								this.OpenMessageBox(error);
							}
							else
							{
								// Associated assets are updated only after the add succeeds, using
								// the AssetKey of the new asset.
								result = compLandscape.AddAsset();
								if (result.IsSuccess)
								{
									result += UpdateAssocAssets(compLandscape.AssetKey);
								}
								
								if (result.IsSuccess)
								{
									// Returns to the home page unless this runs in a new window.
									// In both cases it then calls the status applet with the new
									// key, the success message, the ID and the info viewer applet
									// name.
									if (!this.IsNewWindow)
										this.ReturnToHomePage();
									
									int assetkey = compLandscape.AssetKey;
									string id = compLandscape.ID;
										
									string okMessage = "SuccessAdded";
									result += LoadLocalString(ref okMessage, "SuccessAdded");

									this.CallChildApplet( "Welririx.AssetManagement.AssetManagementStatusApplet", null, true, assetkey, okMessage, id, "Welririx.AssetManagement.Street.StreetLandscapeInfoViewerApplet", assetkey);
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Shows the exception. The method returns whatever result was set before the
				// throw.
				OpenErrorBox(ex);
			}
			
			return result;
		}//public Result FinishRule()
	}
}

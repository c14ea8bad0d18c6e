/*
 * Drives creation of a street culvert asset. SetDefaultValues puts a Culvert component into
 * CompList under the key Culvert, and InitialLoad prepares the page. OnNextFromCreateAsset and
 * FinishRule both reject a unit ID that already exists before advancing or saving. A successful
 * save hands off to the status applet, with StreetCulvertInfoViewerApplet named as the next view.
 * The next step and the finish both read the component back through CompList.GetByID(m_ASSET), so
 * SetDefaultValues must have succeeded first or they do nothing.
 */
using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{ 
	public class StreetCulvertApplet : AssetManagementApplet
	{
		#region Overridden Properties
		protected override string m_ASSET
		{
			get {return "Culvert";}
		}
		#endregion

		#region Public Properties
		public override string CreatePageURL
		{
			get{return PagePath + "/Culvert/CreateStreetCulvertAsset.aspx";}
		}

		public override string AddPageURL
		{
			get{return PagePath + "/Culvert/StreetCulvertAdd.aspx";}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Loads a fresh Culvert by ID and treats every outcome other than no-data-found as
		/// existing. A load error therefore also reports the ID as taken.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result res = Result.Success;

			ICulvert thisComponent = (ICulvert)NewComponent("Welririx.AssetManagement.Street.Culvert");
			thisComponent.ID = UnitID;
			res = thisComponent.LoadByID();
			return (!res.IsNoDataFound);
		}
		#endregion

		#region Overridden Methods
		/// <summary>
		/// The culvert is added only when the base defaults succeed; otherwise the failed base
		/// result is returned with no Culvert registered.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();
			if(res.IsSuccess)
			{
				ICulvert thisAsset = (ICulvert)NewComponent("Welririx.AssetManagement.Street.Culvert");	
				thisAsset.AutoLoad = false;
				thisAsset.ProcessCollectionsRecursively = true;
				CompList.Add(thisAsset, m_ASSET);
			}
			return res;
		}

		/// <summary>
		/// The title is set before anything loads. The six length UOM drop-downs are filled only
		/// after InitialLoad(113) succeeds, and each result is folded into res with +=.
		/// </summary>
		protected override Result InitialLoad()
		{			
			Result res = Result.Success;
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			res = InitialLoad(113);
			if(res.IsSuccess)
			{
				res += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbHWaterWidthUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbHWaterDepthUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbTWWidthUOM", "LENGTH");
				res += LoadUOMDropDownBox("ddbTWDepthUOM", "LENGTH");
			}
			return res;
		}

		public override Result OnNextFromCreateAsset()
		{
			Result res = Result.Success;
			// If validation fails or no culvert is registered, Success is returned and the base
			// step is never called.
			if(ValidatePageControls())
			{
				ICulvert thisAsset = (ICulvert)CompList.GetByID(m_ASSET);			
				if(thisAsset != null)
				{
					// On a duplicate, res is reset to Success plus the text lookup, the message is
					// shown beside EBID, and base.OnNextFromCreateAsset is skipped. The key string
					// seeds msg before LoadLocalString fills it by ref.
					if (DoesUnitIDExist(thisAsset.ID))
					{
						res = Result.Success;
						string msg = "IDExists";
						res += this.LoadLocalString(ref msg, "IDExists");
						this.SetValidationMessage("EBID", msg);
					}
					else
						res = base.OnNextFromCreateAsset();
				}
			}
			return res;
		}
		
		public Result FinishRule()
		{
			Result res = Result.Success;
			try
			{
				if(ValidatePageControls())
				{
					res = ValidateChildApplets();
					// Only a successful child validation whose severity is Information goes on to
					// the save. Any other result is returned as it is.
					if(res.IsSuccess && res.Severity == ResultSeverity.Information)
					{
						ICulvert thisAsset = (ICulvert)CompList.GetByID(m_ASSET);			
						if(thisAsset != null)
						{
							if (DoesUnitIDExist(thisAsset.ID))
							{
								res = Result.Success;
								string msg = "IDExists";
								res += this.LoadLocalString(ref msg, "IDExists");
								this.OpenMessageBox(msg);
							}
							else
							{
								// Associated assets are updated only after AddAsset succeeds,
								// using thisAsset.AssetKey as read after the save.
								res = thisAsset.AddAsset();
								if(res.IsSuccess)
								{
									res += UpdateAssocAssets(thisAsset.AssetKey);
								}
						
								if(res.IsSuccess)
								{
									// Outside a new window the home page is requested first, but
									// the status applet call below still runs.
									if(!IsNewWindow)
										ReturnToHomePage();																		
																	
									int assetKey= thisAsset.AssetKey;
									string assetID = thisAsset.ID;
									string msg = "SuccessAdded";
									res += this.LoadLocalString(ref msg, "SuccessAdded");

									//call status applet and go to culvert info page
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true,
										assetKey, msg, assetID, "Welririx.AssetManagement.Street.StreetCulvertInfoViewerApplet", assetKey);

									// Set only after the status hand-off, so a failed save or
									// association update leaves IsClean as it was.
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch(Exception exc)
			{
				// An exception opens the error box, and res keeps whatever value it had when the
				// throw happened.
				OpenErrorBox(exc);
			}
			return res;
		}
		#endregion
	} 
}

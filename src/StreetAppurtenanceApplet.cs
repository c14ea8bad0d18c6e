/*
 * Drives creation of a street appurtenance asset. SetDefaultValues registers a new
 * StreetAppurtenance component in CompList under "StreetAppurtenance". OnNextFromCreateAsset and
 * FinishRule read it back with CompList.GetByID, so SetDefaultValues must run first. The wizard
 * step and FinishRule both stop on a unit ID that is already taken. Otherwise FinishRule adds the
 * asset, updates its associations with the new key and hands that key to the status applet.
 */
using System;
using System.Resources;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Workflow;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Query;
using Welririx.Core.Query.Base;
using Welririx.Core.Resources;
using Welririx.Core.Data.Access;
using Welririx.Core.Data.Data;
using Welririx.Security.Authentication;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street
{
	public class StreetAppurtenanceApplet : AssetManagementApplet
	{
		protected override string m_ASSET
		{
			get { return "StreetAppurtenance"; }
		}

		public override string CreatePageURL
		{
			get { return PagePath + "/Appurtenance/CreateStreetAppurtenanceAsset.aspx"; }
		}

		public override string AddPageURL
		{
			get { return PagePath + "/Appurtenance/StreetAppurtenanceAdd.aspx"; }
		}

		// Check if UnitID already exist in database
		protected bool DoesUnitIDExist( string UnitID )
		{
			Result res = Result.Success;

			IStreetAppurtenance asset = (IStreetAppurtenance)NewComponent("Welririx.AssetManagement.Street.StreetAppurtenance");
			asset.ID = UnitID;

			res = asset.LoadByID();

			return !(res.IsNoDataFound);
		}

		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();

			if (res.IsSuccess)
			{
				IStreetAppurtenance asset = (IStreetAppurtenance)NewComponent("Welririx.AssetManagement.Street.StreetAppurtenance");
				asset.AutoLoad = false;
				asset.ProcessCollectionsRecursively = true;

				// The component is registered only when the base defaults succeeded. If it is not
				// registered, the create steps find a null component and skip their work.
				CompList.Add(asset, m_ASSET);
			}

			return res;
		}

        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            // The value 16 is handed to the base as is. The drop-downs load only when that call
            // succeeds, and each result is added into res.
            res = base.InitialLoad(16);
            if (res.IsSuccess)
            {
                // Load the Length UnitOfMeasure dropdown
                res += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");

                // Load the Width UnitOfMeasure dropdown
                res += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");

                // Load the Height UnitOfMeasure dropdown
                res += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");

                // Load the Diameter UnitOfMeasure dropdown
                res += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");

                // Load the Area UnitOfMeasure dropdown
                res += LoadUOMDropDownBox("ddbAreaUOM", "AREA");

                res += LoadUOMDropDownBox("ddbMountingHeightUOM", "LENGTH");
            }

            return res;
        }

        public override Result OnNextFromCreateAsset()
		{
			Result res = Result.Success;

			if (ValidatePageControls())
			{
				// Assign the unitId to the appurtenance
				IStreetAppurtenance appurtenance = (IStreetAppurtenance)CompList.GetByID(m_ASSET);
				if (appurtenance != null)
				{
					if (DoesUnitIDExist(appurtenance.ID))
					{
						res = Result.Success;
						// strMessage starts as the resource key and is passed by ref so
						// LoadLocalString can replace it with the text shown under EBUnitID. res
						// is reset to Success, so a duplicate ID comes back as a message, not as a
						// failed result, and the base step is not called.
						string strMessage = "IDExists";
						res += LoadLocalString(ref strMessage, "IDExists");
						SetValidationMessage("EBUnitID", strMessage);
					}
					else
					{
						res = base.OnNextFromCreateAsset();
					}
				}
			}
			return res;
		}


		public Result FinishRule()
		{
			Result res = Result.Success;

			try
			{
				if (ValidatePageControls())
				{
					// Validate Child Applets
					res = ValidateChildApplets();
					// Proceeds only on a success whose severity is Information; any other
					// severity stops the save.
					if ((res.IsSuccess) && (res.Severity == ResultSeverity.Information))
					{
						IStreetAppurtenance appurtenance = (IStreetAppurtenance)CompList.GetByID(m_ASSET);
						if (appurtenance != null)
						{
							// verify the unitid
							if (DoesUnitIDExist(appurtenance.ID))
							{
								res = Result.Success;
								string strMessage = "IDExists";
								res += LoadLocalString(ref strMessage, "IDExists");
								OpenMessageBox(strMessage);
							}
							else
							{
								res = appurtenance.AddAsset();
								if (res.IsSuccess)
								{
									// Associations are updated only after AddAsset has produced
									// the new AssetKey.
									res += UpdateAssocAssets(appurtenance.AssetKey);
								}


								if (res.IsSuccess)
								{
									// The return to the home page is requested only when this
									// applet is not in its own window, and before the status
									// applet is called.
									if ( !IsNewWindow )
										this.ReturnToHomePage();

                                    int assetKey = appurtenance.AssetKey;
                                    string assetID = appurtenance.ID;
									string strMessage = "SuccessAdded";
									res += LoadLocalString(ref strMessage, "SuccessAdded");

									CallChildApplet(typeof(AssetManagementStatusApplet).ToString(),
										null,
										new object[]{
													false, 
													assetKey, 
													strMessage,
													assetID,
													typeof(StreetAppurtenanceInfoViewerApplet).ToString(),
													assetKey
												});



									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch ( Exception e )
			{
				// An exception shows the error box and leaves res at its last assigned value.
				this.OpenErrorBox(e);
			}

			return res;
		}
	}
}

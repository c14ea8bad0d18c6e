/*
 * Applet that drives creation of a street tree asset. SetDefaultValues registers a new Tree
 * component under the key Tree, and later steps fetch it by that key. InitialLoad loads the create
 * view and its unit-of-measure lists. OnNextFromCreateAsset and FinishRule both refuse a unit ID
 * that already exists; FinishRule then saves the tree, links its associated assets and opens a
 * status applet. The activity popup pair keeps the requesting control's ID in session between the
 * open and close calls.
 */
using System;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Property;

namespace Welririx.AssetManagement.Street
{
	public class StreetTreeApplet : Welririx.AssetManagement.AssetManagementApplet
	{
		public StreetTreeApplet()
		{}
		
		#region Constants
		/// <summary>
		/// This is also the key under which SetDefaultValues registers the tree, so
		/// GetByID(m_ASSET) finds it.
		/// </summary>
		protected override string m_ASSET
		{get{return "Tree";}}
		#endregion
		
		#region Page Properties
		public override string CreatePageURL
		{ get { return PagePath + "/Tree/CreateStreetTreeAsset.aspx"; } }
				
		public override string AddPageURL
		{ get { return PagePath + "/Tree/StreetTreeAdd.aspx"; } }
		
		protected string SessionPopupSource
		{ get { return VContext.InstanceId + "_SOURCE"; } }
		#endregion
		
		/// <summary>
		/// Checks the ID by loading a throwaway Tree by that ID. Only a no-data-found result counts
		/// as free, so a load that fails for any other reason also reports the ID as taken.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result rc = Result.Success;

			ITree tree = (ITree) NewComponent("Welririx.AssetManagement.Street.Tree");
			tree.ID = UnitID;
			
			rc = tree.LoadByID();
            return !rc.IsNoDataFound;
		}

		/// <summary>
		/// calls the popup for activity definitions
		/// </summary>
		/// <returns></returns>
		public Result ActivityDefinitionPopupSearch()
		{
			Result rc = Result.Success;
			
			VContext.Session[SessionPopupSource] = VContext.SourceID;
			rc = CallChildApplet("Welririx.WorkManagement.ActivityDefnPopupApplet", ActivityDefinitionPopupClosed);

			return rc;
		}
		
		/// <summary>
		/// sets the TreeTrimActivity property
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
		public Result ActivityDefinitionPopupClosed(params object[] val)
		{
			if (val != null && val.Length > 0 && VContext.Session[SessionPopupSource] != null)
			{
				string sourceName = (string) VContext.Session[SessionPopupSource];
				VContext.Session.Remove(SessionPopupSource); 
				
				return SetControlValue(sourceName, val[0]);
			}
			else
				return Result.Success;
		}

		#region Page Rules
		protected override Welririx.Core.Result SetDefaultValues()
		{
			Welririx.Core.Result rc = base.SetDefaultValues();
			if (rc.IsSuccess)
			{
				ITree tree = (ITree) NewComponent("Welririx.AssetManagement.Street.Tree");
				tree.AutoLoad = false;
				tree.ProcessCollectionsRecursively = true;
				// The tree is registered only when the base defaults succeed; the next and finish
				// rules skip their work when they find no tree.
				CompList.Add(tree, m_ASSET);
			}
			return rc;
		}
		
		// InitialLoad
		protected override Welririx.Core.Result InitialLoad()
		{
			Welririx.Core.Result rc = Result.Success;
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			rc = base.InitialLoad(36);
			
			if (rc.IsSuccess)
			{
				// The unit lists load only after a successful base load, and += keeps each list's
				// result in the combined one.
				rc += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
				rc += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
				rc += LoadUOMDropDownBox("ddbGrowingSpaceUOM", "AREA");
				rc += LoadUOMDropDownBox("ddbWireHeightUOM", "LENGTH");
			}
			
			return rc;
		}

        public override Result OnNextFromCreateAsset()
        {
            Welririx.Core.Result rc = Result.Success;

            // Failed validation or a missing tree returns success without advancing. A taken ID
            // puts a message on the unit ID box and also keeps the user on this page.
            if (ValidatePageControls())
            {
                ITree tree = (ITree)CompList.GetByID(m_ASSET);
                if (tree != null)
                {
                    if (DoesUnitIDExist(tree.ID))
                    {
                        rc = Result.Success;
                        string m_valMsg = "IDExists";
                        rc += LoadLocalString(ref m_valMsg, "IDExists");
                        SetValidationMessage("EBUnitID", m_valMsg);
                    }
                    else
                    {
                        rc = base.OnNextFromCreateAsset();
                    }
                }
            }
            return rc;
        }
		
		public Result FinishRule()
		{
			Result rc = Result.Success;
			try
			{
				if(ValidatePageControls())
				{
					rc = ValidateChildApplets();
					// The save goes ahead only when child validation succeeds with Information
					// severity; any other outcome returns that result without saving.
					if (rc.IsSuccess && rc.Severity == ResultSeverity.Information)
					{
						ITree tree = (ITree)CompList.GetByID(m_ASSET);
						if (tree != null)
						{
							if (DoesUnitIDExist(tree.ID))
							{
								rc = Result.Success;
								string m_valMsg = "IDExists";
								rc += LoadLocalString(ref m_valMsg, "IDExists");
								OpenMessageBox(m_valMsg);
							}
							else
							{
								// Associated assets are linked with the key that AddAsset gives
								// the tree, and only after the add succeeds.
								rc = tree.AddAsset();
								if (rc.IsSuccess)
								{
									rc += UpdateAssocAssets(tree.AssetKey);
								}
								if (rc.IsSuccess)
								{
									// Outside a new window the applet first returns home. The
									// status applet is still called afterwards with the new key,
									// the ID, the localised success text and the info viewer
									// applet to open.
									if (!IsNewWindow)
										ReturnToHomePage(); // end of CreateStreetTree Applet
									
									int assetKey = tree.AssetKey;
									string assetId = tree.ID;
									string m_strResult = "SuccessAdded";
									rc += LoadLocalString(ref m_strResult, "SuccessAdded" );

									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, assetKey, m_strResult, assetId, "Welririx.AssetManagement.Street.StreetTreeInfoViewerApplet", assetKey); // asset management
									// Marks the applet as having no unsaved changes once the save
									// has been reported.
									this.IsClean = true;

								}
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				// Any exception is shown in an error box, and the result held at that point is
				// returned.
				OpenErrorBox(ex);
			}
			return rc;
		}
		#endregion
	}
}

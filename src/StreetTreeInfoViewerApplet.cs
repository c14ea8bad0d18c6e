/*
 * Applet behind the street tree info viewer. SetDefaultValues registers a Tree component under the
 * key Tree. InitView loads that tree by the asset key it is given and opens the viewer page only
 * if the load succeeds. InitialLoad ties each tab page to this instance and fills the location tab
 * at once; the Rule_swp methods fill the other tabs, taking the tab ID as their first key. Updates
 * are refused while the unit ID duplicates another asset's.
 */
using System;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Property;

namespace Welririx.AssetManagement.Street
{
	public class StreetTreeInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet 
	{
		#region Private constants
		private const string m_ASSET = "Tree";
		#endregion	
		#region Protected overrides
		/// <summary>
		/// These overrides supply the tree-specific applet names and viewer page to the base
		/// viewer.
		/// </summary>
		protected override string m_APP_CREATESERVINSP
		{
			get{return "Welririx.AssetManagement.Street.TRCreateServiceInspApplet";}
		}
		
		protected override string m_APP_CREATEASSET 
		{
			get{return "Welririx.AssetManagement.Street.StreetTreeApplet";}
		}
		
		protected override string m_PAGE_INFOVIEWER 
		{
			get{return this.PagePath + "/Tree/StreetTreeInfoViewer.aspx";}
		}
		#endregion
		#region public overrides
		protected override Result SetDefaultValues()
		{
			Result rc = Result.Success;
			try
			{
				#region Required
				rc = base.SetDefaultValues();

				CompList.Add(NewComponent("Welririx.AssetManagement.Street.Tree", Context.CurrentUser), m_ASSET);
				#endregion
			}
			catch(Exception ex)
			{
				OpenErrorBox(ex);
			}
			return rc;
		}

		public override Result InitView(object objKey)
		{
			Result rc = Result.Success;
			try
			{
				// Relies on SetDefaultValues having registered the tree under m_ASSET; an
				// exception from any step goes to the error box and the current result is
				// returned.
				InitInfoViewer(objKey, m_ASSET);
                int assetKey = Converter.CastToInt(objKey);
                ITree trInst = (ITree)CompList.GetByID(m_ASSET);
                trInst.AssetKey = assetKey;

                rc = trInst.LoadByKey();

                if (rc.IsSuccess)
                {
                    rc = OpenWindow(PagePath + "/Tree/StreetTreeInfoViewer.aspx", this.Width, this.Height);
                }
				else
				{
					// When the load fails, a message box is shown, no window opens and the failing
					// result is returned.
					OpenMessageBox("Could not open InfoViewer: failed to load street tree.");                
				}
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return rc;
		}		
		
		protected override Result InitialLoad()
		{
			Result rc = Result.Success;
			
			TabPane tabPane = (TabPane)FindControl("TPViewer");
				
			if (tabPane != null) 
			{
				foreach (TabPage tabPage in tabPane.Controls)				{
					// Each tab page gets this instance's ID. Only the tab whose Method is
					// Rule_swpLocation has its content loaded here; the rest wait for their rule.
					tabPage.AppletId = VContext.InstanceId;

					switch (tabPage.Method)
					{
						case "Rule_swpLocation":
							rc = tabPage.LoadContent(PagePath + "/Tree/TRViewer_Location.ascx");
							break;
					}
				}
			}

            ITree tree = (ITree)CompList.GetByID(m_ASSET);
            if (tree != null)
            {
                // The base load runs only when a tree is registered, using that tree's asset key,
                // and its result is added to the tab loading result.
                rc += InitialLoad(tree.AssetKey, 36);
            }

			return rc;
		}

		protected override Result InitialLoad(string id)
		{
			Result rc = Result.Success;
			
			// The unit lists are filled before the base load, and every result is added into the
			// one returned.
			rc += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH"); 
			rc += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH"); 
			rc += LoadUOMDropDownBox("ddbGrowingSpaceUOM", "AREA"); 
			rc += LoadUOMDropDownBox("ddbWireHeightUOM", "LENGTH"); 
			
			rc += base.InitialLoad(id);
			return rc;
		}

		public override Result DefaultUpdateRule()
		{
            Result rc = Result.Success;

            ITree tree = (ITree)CompList.GetByID(m_ASSET);
            if (tree != null)
            {
                // A duplicate unit ID puts a message on the unit ID box and skips the base update;
                // when no tree is registered, nothing is updated and success is returned.
                if (IsDuplicateID(tree))
                {
                    rc = Result.Success;
                    string m_valMsg = "IDExists";
                    rc += LoadLocalString(ref m_valMsg, "IDExists");
                    SetValidationMessage("EBUnitID", m_valMsg);
                }
                else if (rc.IsSuccess)
                {
                    rc = base.DefaultUpdateRule();
                }
            }
            return rc;
		}

		/// <summary>
		/// calls the popup for activity definitions
		/// </summary>
		/// <returns></returns>
		public Result ActivityDefinitionPopupSearch()
		{
			Result rc = Result.Success;
			
			// The current trim activity value is passed to the popup as its argument; the control
			// is found by an ID that contains EBTrimActivity.
			string ACD = this.GetControlValueContaining("EBTrimActivity").ToString();

			VContext.Session[SessionPopupSource] = VContext.SourceID;
			rc = CallChildApplet("Welririx.WorkManagement.ActivityDefnPopupApplet", ActivityDefinitionPopupClosed, ACD);

			return rc;
		}
		
		/// <summary>
		/// sets the TreeTrimActivity property
		/// </summary>
		/// <param name="val"></param>
		/// <returns></returns>
		public Result ActivityDefinitionPopupClosed(params object[] val)
		{
			// Writes the picked value back to the control saved when the popup opened, removing
			// the session key first; with no value or no saved source, this returns success and
			// changes nothing.
			if (val != null && val.Length > 0 && VContext.Session[SessionPopupSource] != null)
			{
				string sourceName = (string) VContext.Session[SessionPopupSource];
				VContext.Session.Remove(SessionPopupSource); 
				
				return SetControlValue(sourceName, val[0]);
			}
			else
				return Result.Success;
		}
		#endregion
		#region Public Rules
		public Result Rule_swpLocation(params object[] keys)
		{
			Result rc = Result.Success;
			// keys[0] is the ID of the tab to fill; each rule below loads its own control from the
			// Tree folder in the same way.
			rc = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Tree/TRViewer_Location.ascx");			
			return rc;
		}
		
		public Result Rule_swpStructural(params object[] keys)
		{
			Result rc = Result.Success;
			rc = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Tree/TRViewer_Structural.ascx");						
			return rc;
		}
		
		public Result Rule_swpAssociated(params object[] keys)
		{
			Result rc = Result.Success;
			rc = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Tree/TRViewer_Associated.ascx");
			// This tab also loads the safety message collection after its control is placed, and
			// adds that result to the one returned.
			rc += LoadSafetyMessageCollection();
			return rc;
		}
		
		public Result Rule_swpInformation(params object[] keys)
		{
			Result rc = Result.Success;
			rc = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Tree/TRViewer_Information.ascx");
			return rc;
		}
		
		public Result Rule_swpAttach(params object[] keys)
		{
			Result rc = Result.Success;
			rc =  FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Tree/TRViewer_Attachment.ascx");
			return rc;
		}
		
		public Result Rule_swpComments(params object[] keys)
		{
			Result rc = Result.Success;			
			rc = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Tree/TRViewer_Comments.ascx");			
			return rc;
		}
		#endregion
	}
}

/*
 * Drives the wizard that creates a street segment asset: it sets up an empty segment component,
 * checks the entered IDs, saves the asset and manages its link-component grid. SetDefaultValues
 * must run first, because it stores the segment in CompList under m_ASSET, and both
 * OnNextFromCreateAsset and FinishRule fetch it from there. Both steps reject the entry when a
 * segment with the same ID and ID2 pair is already stored. A street-definition popup writes a
 * chosen street ID back into the control that opened it, using a per-instance session key to
 * remember that control.
 */
using System;
using Welririx.AssetManagement;
using Welririx.AssetManagement.InspectionToolkit;
using Welririx.AssetManagement.Street;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street
{
	public class StreetSegmentApplet : AssetManagementApplet
	{		
		/// <summary>
		/// Used as the CompList key under which the segment component is stored and later fetched.
		/// </summary>
		protected override string m_ASSET 
		{
			get	{return "StreetSegment"; }
		}

		public override string  CreatePageURL 
		{
			get	{return PagePath + "/Segment/CreateStreetSegmentAsset.aspx"; }
		}

		public override string AddPageURL 
		{
			get { return PagePath + "/Segment/StreetSegmentAdd.aspx"; }
		}

		/// <summary>
		/// Prefixing with the instance ID keeps the remembered popup source separate for each
		/// applet instance sharing one session.
		/// </summary>
		protected string SessionPopupSource
		{
			get {return VContext.InstanceId + "_SOURCE";}
		}
	
		/// <summary>
		/// Loads a fresh segment component by the ID and ID2 pair; any load result other than
		/// no-data-found, including other failures, counts as existing.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID, string UnitID2)
		{
			Result result = Result.Success; 
			IStreetSegment AssetComp = (IStreetSegment) NewComponent("Welririx.AssetManagement.Street.StreetSegment");
			AssetComp.ID = UnitID;
			AssetComp.ID2 = UnitID2;
			result = AssetComp.LoadByID(); 
			return !result.IsNoDataFound;
		}
		
		/// <summary>
		/// Each new link component gets only the source's component type code; its other values are
		/// not copied.
		/// </summary>
		protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			Result result = Result.Success;

			foreach (ISEGLinkComponent oComp in oSrcAsset.SEGLinkComponents)
			{
				ISEGLinkComponent comp = (ISEGLinkComponent) NewComponent("Welririx.AssetManagement.Street.SEGLinkComponent");
				comp.ComponentType.Code = oComp.ComponentType.Code;
				result += oDestAsset.SEGLinkComponents.Add(comp);
			}

			// The base copy's result is added to those of the Add calls above, so a failed Add is
			// still reported.
			result += base.DuplicateCollections(oDestAsset, oSrcAsset);
			return result;
		}
		
		/// <summary>
		/// The segment component is created and registered only when the base defaults succeed;
		/// otherwise the base result is returned unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{	
			Result result = base.SetDefaultValues();

			if (result.IsSuccess)
			{
				IStreetSegment oStreetSegment = (IStreetSegment) NewComponent("Welririx.AssetManagement.Street.StreetSegment");
				oStreetSegment.AutoLoad = false;
				oStreetSegment.ProcessCollectionsRecursively = true;
				CompList.Add(oStreetSegment, this.m_ASSET);
			}
			return result;
		}
		

		// Load uom drop down boxes 
		protected override Result InitialLoad()
		{
			Result result = Result.Success; 
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			// The unit-of-measure lists are filled only after the base load succeeds, and each
			// result is added so that any single failure shows in the returned result.
			result = base.InitialLoad(68);

			if (result.IsSuccess)
			{		
				result += LoadUOMDropDownBox("ddbSurfaceWidthUOM", "LENGTH");
				result += LoadUOMDropDownBox("ddbSurfaceDepth", "LENGTH");
				result += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
				result += LoadUOMDropDownBox("ddbBaseDepthUOM", "LENGTH");
				result += LoadUOMDropDownBox("ddbHighElevationUOM", "LENGTH");
				result += LoadUOMDropDownBox("ddbLowElevationUOM", "LENGTH");
				result += LoadUOMDropDownBox("ddbFromReferenceUOM", "LENGTH");
				result += LoadUOMDropDownBox("ddbToReferenceUOM", "LENGTH");
			}
			return result;
		}

		/// <summary>
		/// The street named by the segment's ID must exist and the ID and ID2 pair must be unused;
		/// only then does the base step advance the wizard.
		/// </summary>
		public override Result OnNextFromCreateAsset()
		{		
			Result result = Result.Success;

			if (ValidatePageControls())
			{
				IStreetSegment oStreetSegment = (IStreetSegment) CompList.GetByID(this.m_ASSET);
				if (oStreetSegment != null)
				{
				
					IStreet oStreet = (IStreet) NewComponent("Welririx.AssetManagement.Street.Street");
					oStreet.ID = oStreetSegment.ID;
					result = oStreet.LoadByID();

					if (result.IsNoDataFound)
					{
						string oTempStr = "";
						// Here result keeps the no-data-found status from the street lookup, so
						// the step does not advance.
						result += LoadLocalString(ref oTempStr, "StreetIDNotExist");
						SetValidationMessage("EBStreetID", oTempStr);   
					}
					else if (DoesUnitIDExist(oStreetSegment.ID, oStreetSegment.ID2))
					{		
						// The street lookup succeeded, so its result is reset and only the message
						// load adds to it.
						result = Result.Success; 
						string sMsg = "IDExists";
						result += LoadLocalString(ref sMsg, "IDExists");
						SetValidationMessage("EBStreetID", sMsg);
					}
					else
					{
							result = base.OnNextFromCreateAsset();
					}
				}				
			}
			return result;
		}

		/// <summary>
		/// Saves the new segment and its associated assets, then reports success through the status
		/// applet.
		/// </summary>
		public Result FinishRule()
		{
			Result result = Result.Success;
			try
			{
				if (ValidatePageControls())
				{
					result = ValidateChildApplets();

					// Saving goes ahead only when child validation succeeded with Information
					// severity; any other severity stops here without a message.
					if (result.IsSuccess && result.Severity == ResultSeverity.Information)
					{
						IStreetSegment oStreetSegment = (IStreetSegment) CompList.GetByID(this.m_ASSET);
						if (oStreetSegment != null)
						{
							if (DoesUnitIDExist(oStreetSegment.ID, oStreetSegment.ID2))
							{
								result = Result.Success; 
								string sMsg = "IDExists";
								result += LoadLocalString(ref sMsg, "IDExists");
								OpenMessageBox(sMsg);
							}
							else
							{
								// Associated assets are updated only when the segment was added,
								// because they need its new AssetKey.
								result = oStreetSegment.AddAsset();
								
								if (result.IsSuccess)
								{
									result += UpdateAssocAssets(oStreetSegment.AssetKey);
								}
								if (result.IsSuccess)
								{
									if (!IsNewWindow)
									{
										ReturnToHomePage();
									}

									int iAssetKey = oStreetSegment.AssetKey;
									// For example, ID "S100" and ID2 "2" give "S100  - 2".
									string sAssetNo = oStreetSegment.ID + "  - " + oStreetSegment.ID2;

									string sMessage = "SuccessAdded";
									result += LoadLocalString(ref sMessage, "SuccessAdded");
											
									//	open call back window with success message.
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, new object[] { true, iAssetKey, sMessage, sAssetNo, "Welririx.AssetManagement.Street.StreetSegmentInfoViewerApplet", iAssetKey});
									// Marks the page as having no unsaved changes once the save
									// has succeeded.
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch(Exception ex)
			{
				// The error is shown in a box, and the result holds whatever value it had before
				// the exception.
				OpenErrorBox(ex);
			}
			return result;
		}

		/// <summary>
		/// Removes the link component named by the grid's first deleted key from the grid's bound
		/// collection, then commits and refreshes the grid.
		/// </summary>
		public Result DeleteGridData()
		{
			Result result = Result.Success;
			GridState gridState = GetControlValue(VContext.SourceID) as GridState;
			bool commitAfterDelete = true;
			if (gridState != null)
			{
				ComponentCollection oCompCol = GetComponentProperty(gridState.Bind) as ComponentCollection;
				if (oCompCol != null)
				{                    
					object deletedKey = gridState.DeletedKeys[0];   
			
					foreach (IComponent comp in oCompCol)
					{
						ISEGLinkComponent seg = comp as ISEGLinkComponent;
						// A row is matched by comparing its component type code with the deleted
						// key's string form; the loop stops at the first removal that succeeds.
						if (seg.ComponentType.Code == deletedKey.ToString())
						{
							result = oCompCol.Remove(comp);
							if (result.IsSuccess)
							{
								break;
							}
						}
					}
			
					if (result.IsSuccess)
					{
						// This code is written becaused the grid control does not call the acceptedits on the grid
						// it only performs the actions to the grid data collection and program control need to done it
						// after the grid refresh.
						if (commitAfterDelete)
						{	
							result = gridState.AcceptEdits(); 
						}
					}
				
					if (result.IsSuccess)
					{
						// The grid is refreshed only after the removal and the commit have both
						// succeeded.
						result = gridState.Refresh(true); 
					}
				}
				else
				{
					result = new Result(30136, ResultSeverity.Error, "Could not find component collection " + gridState.Bind);
				}
			}
			else
			{
				result = new Result(30135, ResultSeverity.Error, "Could not find grid " +  VContext.SourceID);
			}
			return result;
		}

		/// <summary>
		/// The calling control's ID goes into the session before the popup opens, so that
		/// PopupClosed knows where to write the chosen ID.
		/// </summary>
		public Result OnPopupStreetDefn()
		{
			Result result = Result.Success;
        
			object[] args = new object[]{true, GetControlValue(VContext.SourceID)};
			VContext.Session[SessionPopupSource] = VContext.SourceID; 

			result += CallChildApplet("Welririx.AssetManagement.Street.StreetDefnPopupApplet",  
				new EventDelegate(PopupClosed), 
				args);

			return result;
		}

		/// <summary>
		/// Acts only when the popup returned a GridState and a source control was remembered; it
		/// always returns Success.
		/// </summary>
		public Result PopupClosed(params object[] info)
		{
			if (info != null && info.Length > 0 && info[0] is GridState && VContext.Session[SessionPopupSource] != null)
			{
				string source = (string) VContext.Session[SessionPopupSource];
				// The key is removed right away, so a later close without a new popup call does
				// nothing.
				VContext.Session.Remove(SessionPopupSource);
        
				GridState gridState = info[0] as GridState;
				if (gridState != null && gridState.SelectedRows.Count > 0)
				{        
					// Each selected row writes its ID-bound cell to the same control, so with
					// several selected rows the last one wins.
					foreach (GridState.GridRow gridRow in gridState.SelectedRows)
					{
						foreach(GridState.GridCell gridCell in gridRow.Cells)
						{
							if(gridCell.Column.ID != null && gridCell.Column.Bind.CompareTo("ID") == 0)
							{
								SetControlValue(source, gridCell.Value.ToString());
								break;
							}
						}	
					}	
				}        
			}
			return Result.Success;
		}

    }
}

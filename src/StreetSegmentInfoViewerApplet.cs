/*
 * Runs the street segment info viewer. SetDefaultValues registers three components in the shared
 * CompList under the keys "StreetSegment", "Street" and "SegmentIntersections", and InitView and
 * the next/previous handlers reload them so every tab reads the same segment. Tab switches arrive
 * as Rule_swp* methods, which fill the tab with a user control under PagePath/Segment.
 * Reflective-marker and intersection grid edits are written through freshly created components,
 * after which the shared data is reloaded and the grid refreshed. Legend and lane-marking edits
 * stage a component in CompList, open a modal page, then save it and close the modal with a
 * callback that refreshes the grid. Popups store the calling control's ID in session so their
 * close handlers know which control to fill.
 */
using System;

using Welririx.Core;
using Welririx.Core.Connections;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Management;
using Welririx.Core.Security;
using Welririx.Core.Utilities;
using Welririx.Core.Facilities;

using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{
	/// <summary>
	/// Viewer applet for one street segment, built on the shared asset info viewer base class,
	/// which supplies CompList, FillTab, the popup helpers and grid plumbing.
	/// </summary>
	public class StreetSegmentInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet 
	{
		/// <summary>
		/// CompList key of the segment component, also passed to InitInfoViewer; every lookup of
		/// the segment in this class goes through it.
		/// </summary>
		private const string m_ASSET			= "StreetSegment";

		/// <summary>
		/// Window height used with the inherited Width when InitView opens the viewer page.
		/// </summary>
		protected override int		Height				{ get { return 690; } }
		/// <summary>
		/// Fully qualified applet type names handed to the base class through these overrides;
		/// nothing in this class launches them directly.
		/// </summary>
		protected override string	m_APP_CREATESERVINSP	{ get { return "Welririx.AssetManagement.Street.SEGCreateServiceInspApplet"; } }	
		protected override string	m_APP_CREATECOMPINSP	{ get { return "Welririx.AssetManagement.Street.SEGCreateComponentInspectionApplet"; } }	
		protected override string	m_APP_CREATECONDINSP	{ get { return "Welririx.AssetManagement.Street.SEGCreateConditionInspectionApplet"; } }	
		protected override string	m_APP_CREATEASSET		{ get { return "Welririx.AssetManagement.Street.StreetSegmentApplet"; } }
		/// <summary>
		/// Builds the same path that InitView passes to OpenWindow; InitView writes its own
		/// literal, so both must change together.
		/// </summary>
		protected override string	m_PAGE_INFOVIEWER		{ get { return this.PagePath + "/Segment/StreetSegmentInfoViewer.aspx"; } }

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;
			try
			{
				// The base defaults run first, then the three components are added under keys that
				// every other method looks up. If the base call throws, result stays Success; if a
				// later NewComponent throws, result keeps the base value and an error box is
				// shown.
				result = base.SetDefaultValues();

				// add asset component to base applet growable component collection
				CompList.Add(this.NewComponent("Welririx.AssetManagement.Street.StreetSegment", Context.CurrentUser), m_ASSET);

				// add asset component to base applet growable component collection
				CompList.Add(this.NewComponent("Welririx.AssetManagement.Street.Street", Context.CurrentUser), "Street");

				// add asset component to base applet growable component collection
				CompList.Add(this.NewComponent("Welririx.AssetManagement.Street.SegmentIntersectionCollection", Context.CurrentUser), "SegmentIntersections");
			}
			catch(Exception ex)
			{
                base.OpenErrorBox(ex);
			}
			return result;
		}

		/// <summary>
		/// Opens the viewer for one segment key: loads the segment, its street and its
		/// intersections, and opens the window only when the segment and street loads both succeed.
		/// </summary>
		public override Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
				base.InitInfoViewer(objKey, m_ASSET);			
				// objKey arrives as an object and is converted to the integer asset key that the
				// segment load uses.
				int assetKey = Converter.CastToInt(objKey);
				IStreetSegment comp = (IStreetSegment)CompList.GetByID(m_ASSET);
				
				// once component is populated, we can just open the window.
				comp.AssetKey = assetKey;
				// The segment load result seeds result, and the street load is added with +=, so a
				// failure in either sends control to the message box instead of the window.
				result = comp.LoadByKey();
			
				//Street
				IStreet streetComp = (IStreet)CompList.GetByID("Street");
				if (streetComp != null) 
				{
					// The street is looked up by the segment's ID value, so a segment whose ID
					// matches no street fails the combined result.
					streetComp.ID = comp.ID;
					result      += streetComp.LoadByID();
				}

				//Intersections
				ISegmentIntersectionCollection sicComp = (ISegmentIntersectionCollection)CompList.GetByID("SegmentIntersections");
				if (sicComp != null) 
				{
					sicComp.StreetSegment = comp.AssetKey;
					// The intersection load result is not added to result, so an empty or failed
					// intersection list never blocks the window.
					sicComp.Load();
				}

				if (result.IsSuccess)
				{
					result = OpenWindow(this.PagePath + "/Segment/StreetSegmentInfoViewer.aspx", Width, Height);
				} 
				else 
				{
                    base.OpenMessageBox("Could not open InfoViewer: failed to load street segment.");
				}
			} 
			catch(Exception ex)
			{
                base.OpenErrorBox(ex);
			}
			return result;
		}

		/// <summary>
		/// Stamps every tab page with this applet's instance ID so tab events route back here; only
		/// the Location tab's control is loaded up front, and the other tabs load through the
		/// Rule_swp* handlers when selected.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
        	
			TabPane tp = (TabPane)FindControl("TPViewer");
			if (tp != null)
			{
				foreach (TabPage tpg in tp.Controls)
				{
					tpg.AppletId = this.VContext.InstanceId;

					switch(tpg.Method)
					{
						case "Rule_swpLocation": 
							// Inside the loop result is overwritten rather than combined; only one
							// case exists, so only the Location load can set it.
							result = tpg.LoadContent(this.PagePath + "/Segment/SEGViewer_Location.ascx");
							break;
					}
				}
			}
			
			// The extra load runs only when the current view page name contains "InfoViewer".
			if(this.Page.ViewPage.Contains("InfoViewer"))
			{
				IStreetSegment comp = (IStreetSegment)CompList.GetByID(m_ASSET);
				if (comp != null)
				{
					// Calls the inherited two-argument overload with the segment's asset key and
					// the constant shown, adding its result to the tab load result.
					result += this.InitialLoad(comp.AssetKey,68);
				}
			}
			return result;
		}

		/// <summary>
		/// Fills the eight unit-of-measure dropdowns from the "LENGTH" list before the base load
		/// runs, so the base sees populated lists; each result is combined with +=.
		/// </summary>
		protected override Result InitialLoad(string id)
		{
			Result result = Result.Success;
			result		+= LoadUOMDropDownBox("ddbSurfaceWidthUOM",   "LENGTH");
			result		+= LoadUOMDropDownBox("ddbSurfaceDepth",      "LENGTH");
			result		+= LoadUOMDropDownBox("ddbLengthUOM",         "LENGTH");
			result		+= LoadUOMDropDownBox("ddbBaseDepthUOM",      "LENGTH");
			result		+= LoadUOMDropDownBox("ddbHighElevationUOM",  "LENGTH");
			result		+= LoadUOMDropDownBox("ddbLowElevationUOM",   "LENGTH");
			result		+= LoadUOMDropDownBox("ddbFromReferenceUOM",  "LENGTH");
			result		+= LoadUOMDropDownBox("ddbToReferenceUOM",    "LENGTH");
			result		+= base.InitialLoad(id);
			return result;
		}

		/// <summary>
		/// Save rule with three checks in order: the street ID must resolve, the segment ID must
		/// not be a duplicate, and only then does the base update run. If the segment or street is
		/// missing from CompList, it returns Success without saving.
		/// </summary>
		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;
			IStreetSegment asset = (IStreetSegment)CompList.GetByID(m_ASSET);
			if (asset != null) 
			{
				IStreet street = (IStreet)CompList.GetByID("Street");
				if (street != null) 
				{
					street.ID = asset.ID;
					result = street.LoadByID();
					// Example: the user types a street ID with no matching street; LoadByID
					// reports no data, a localized message is attached to EBStreetID, and the base
					// update is skipped.
					if (result.IsNoDataFound)
					{
						string messageText = "";
						result += LoadLocalString(ref messageText, "StreetIDNotExist");
						this.SetValidationMessage("EBStreetID", messageText);	
					}
					else if (IsDuplicateID(asset))
					{
						// result is reset so the earlier load outcome does not leak into the
						// returned value; the duplicate case only shows a message and saves
						// nothing.
						result = Result.Success;
						string messageText = "IDExists";
						result += LoadLocalString(ref messageText, "IDExists");
						base.OpenMessageBox(messageText);
					}
					else if (result.IsSuccess)
					{
						// The base update runs only when the street load succeeded and the ID is
						// not a duplicate.
						result	= base.DefaultUpdateRule();
					}
				}
			}				
			return result;
		}

		/// <summary>
		/// Deletes one linked component row from the grid whose control raised the event: the row
		/// is removed from the bound in-memory collection, the stored link record is deleted, and
		/// then the grid's edits are accepted and the grid redrawn.
		/// </summary>
		public Result DeleteGridData()
		{
			Result				result = Result.Success;
			GridState			grid   = GetControlValue(this.VContext.SourceID) as GridState;
			bool				commitAfterDelete = true;
			if (grid != null)
			{
				ComponentCollection comps = GetComponentProperty(grid.Bind) as ComponentCollection;
				if (comps != null)
				{
				
					// Only the first deleted key is processed per call; it is matched against each
					// component's ComponentType.Code as a string.
					object key = grid.DeletedKeys[0];
					foreach(IComponent comp in comps)	
					{
						ISEGLinkComponent sgTemp = comp as ISEGLinkComponent;
						if (sgTemp.ComponentType.Code == key.ToString())
						{
							result = comps.Remove(comp);
							if (result.IsSuccess) 
							{
								// Enumeration stops after the first successful removal, since the
								// collection has just been changed.
								break;
							}
						}
					}

					if (result.IsSuccess) 
					{
						IStreetSegment asset = (IStreetSegment)CompList.GetByID(m_ASSET);
						if (asset != null) 
						{
							// A fresh link component is loaded by the segment's asset and the
							// deleted type code, to find the stored record that matches the
							// removed row.
							ISEGLinkComponent slc = (ISEGLinkComponent)this.NewComponent("Welririx.AssetManagement.Street.SEGLinkComponent",CurrentUser);
							if (slc != null)
							{
								slc.Asset = asset.Asset;	
								slc.ComponentType.Code = key.ToString();
								result = slc.Load();
								// A load that reports no data skips the delete, leaving only the
								// in-memory removal.
								if (result.IsSuccess && !result.IsNoDataFound) 
								{
									result = slc.DeleteLinkComponent();
								}
							}
						}
					}

					if (result.IsSuccess) 
					{
						// commitAfterDelete is always true here, so grid edits are accepted whenever
						// the steps above succeed.
						if (commitAfterDelete) 
						{
							result = grid.AcceptEdits();
						}
					}
					if (result.IsSuccess) 
					{
						// The grid is redrawn only after edits were accepted successfully.
						grid.Refresh(true);
					}
				}
				else 
				{
					// The two error codes tell apart a missing bound collection from a missing
					// grid.
					result = new Result(30136,ResultSeverity.Error,"Could not find component collection " + grid.Bind);
				}
			}
			else 
			{
				result = new Result(30135,ResultSeverity.Error,"Could not find grid " + this.VContext.SourceID);
			}
			return result;
		}

		/// <summary>
		/// The base call runs first; only when it succeeds are the street and intersections
		/// reloaded for whichever segment now sits in CompList.
		/// </summary>
		public override Result InfoNextButtonClicked(object assetviewerparam, bool windowClosed) 
		{
			Result result = Result.Success;

			result = base.InfoNextButtonClicked(assetviewerparam, windowClosed );

			if(result.IsSuccess) 
			{
				IStreetSegment comp = (IStreetSegment)CompList.GetByID(m_ASSET);
				IStreet comp2 = (IStreet)CompList.GetByID("Street");

				if(comp != null && comp2 != null) 
				{
					comp2.ID = comp.ID;
					// The returned result reflects the street load; the intersection load result
					// is not added.
					result = comp2.LoadByID();

					ISegmentIntersectionCollection sicComp = (ISegmentIntersectionCollection)CompList.GetByID("SegmentIntersections");
					if (sicComp != null) 
					{
						sicComp.StreetSegment = comp.AssetKey;
						sicComp.Load();
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Mirrors InfoNextButtonClicked step for step; changes to one should be made to the other.
		/// </summary>
		public override Result InfoPreviousButtonClicked(object assetviewerparam, bool windowClosed) 
		{

			Result result = Result.Success;

			result = base.InfoPreviousButtonClicked(assetviewerparam, windowClosed );

			if(result.IsSuccess) 
			{
				IStreetSegment comp = (IStreetSegment)CompList.GetByID(m_ASSET);
				IStreet comp2 = (IStreet)CompList.GetByID("Street");

				if(comp != null && comp2 != null) 
				{
					comp2.ID = comp.ID;
					result = comp2.LoadByID();

					ISegmentIntersectionCollection sicComp = (ISegmentIntersectionCollection)CompList.GetByID("SegmentIntersections");
					if (sicComp != null) 
					{
						sicComp.StreetSegment = comp.AssetKey;
						sicComp.Load();
					}
				}
			}

			return result;
		}
        
		/// <summary>
		/// Grids whose ID contains "ReflectiveMarkers" are handled here and others go to the base.
		/// Only the first added row is read: its cells fill a new reflective-material record, the
		/// lane is resolved within this segment, and the record is inserted inside a named
		/// transaction.
		/// </summary>
		protected override Result AddGridRows(GridState grid)
		{
			Result result = Result.Success;
			if(grid.ID.Contains("ReflectiveMarkers")) 
			{
				// Edits are accepted before the database insert, unlike DeleteGridData, which
				// accepts them after its deletes.
				result += grid.AcceptEdits();
				ISegmentReflectiveMaterial comp = (ISegmentReflectiveMaterial)NewComponent("Welririx.AssetManagement.Street.SegmentReflectiveMaterial");
				IStreetSegment comp2 = (IStreetSegment)CompList.GetByID(m_ASSET);
				comp.StreetSegment.AssetKey = comp2.AssetKey;
				comp.ReflectorType.Code = grid.AddedRows[0].Cells["gcReflectorType"].Value.ToString();
				comp.Color.Code = grid.AddedRows[0].Cells["gcReflectorColor"].Value.ToString();
				comp.Quantity = Converter.CastToInt(grid.AddedRows[0].Cells["gcQuantity"].Value);
				comp.Location = grid.AddedRows[0].Cells["gcLocation"].Value.ToString();
				string laneId = grid.AddedRows[0].Cells["gcLaneID"].Value.ToString();

				ISegmentLane lane = (ISegmentLane)this.NewComponent("Welririx.AssetManagement.Street.SegmentLane");
				DBOperativeCollection ops = new DBOperativeCollection();
				// The lane is found by its user-visible ID together with this segment's asset key,
				// so equal lane IDs on other segments never match.
				ops.Add(new IDOperativeByCommonID ("AssetManagement.Street","SegmentLane.ID",ComparisonOperator.Equals, laneId));
				ops.Add(new IDOperativeByCommonID("AssetManagement.Street", "SegmentLane.StreetSegment",ComparisonOperator.Equals, comp2.AssetKey));
				result += lane.Load(ops);

				// The lane key comes from the lookup above; the insert only runs when the combined
				// result, including the lane load, is a success.
				comp.Lane.LaneKey = lane.LaneKey;
						
				if (result.IsSuccess)
				{
					// The same transaction name must be passed to begin, commit and rollback.
					result += comp.BeginTransaction ("AddReflectiveMat");
					if (result.IsSuccess) 
					{
						result += comp.Add();
						if (result.IsSuccess) 
						{
							result += comp.CommitTransaction ("AddReflectiveMat");
						} 
						else
						{
							result += comp.RollBackTransaction ("AddReflectiveMat");
						}
					}
				}

				// The segment reload and grid refresh run whether or not the insert succeeded, so
				// the grid redraws from the reloaded segment.
				result += comp2.Load();
				result += grid.Refresh(true);
			} 
			else 
			{
				result += base.AddGridRows(grid);
			}
			return result;
		}

		/// <summary>
		/// Updates the first edited reflective-marker row: the stored record is loaded by the
		/// hidden gcDetailKey cell, the lane is resolved again within this segment, the edited
		/// cells are copied over, and the update runs in a named transaction.
		/// </summary>
		protected override Result UpdateGridRows(GridState gs)
		{
			Result result = Result.Success;
			if(gs.ID.Contains("ReflectiveMarkers")) 
			{
				int DetailKey = Converter.CastToInt(gs.UpdatedRows[0].Cells["gcDetailKey"].Value);
				string laneId = gs.UpdatedRows[0].Cells["gcLaneID"].Value.ToString();
				ISegmentReflectiveMaterial comp = (ISegmentReflectiveMaterial)NewComponent("Welririx.AssetManagement.Street.SegmentReflectiveMaterial");
				comp.SegmentDetailKey = DetailKey;
				// Loading the stored record first keeps fields that the grid does not show.
				result += comp.Load();			

				ISegmentLane lane = (ISegmentLane)this.NewComponent("Welririx.AssetManagement.Street.SegmentLane");
				DBOperativeCollection ops = new DBOperativeCollection();
				// As in the add path, the lane is looked up by its ID within this segment only.
				ops.Add(new IDOperativeByCommonID ("AssetManagement.Street","SegmentLane.ID",ComparisonOperator.Equals, laneId));
				ops.Add(new IDOperativeByCommonID("AssetManagement.Street", "SegmentLane.StreetSegment", ComparisonOperator.Equals, ((IStreetSegment)CompList.GetByID(m_ASSET)).AssetKey));
				result += lane.Load(ops);

				comp.Lane.LaneKey = lane.LaneKey;
				comp.ReflectorType.Code = gs.UpdatedRows[0].Cells["gcReflectorType"].Value.ToString();
				comp.Color.Code = gs.UpdatedRows[0].Cells["gcReflectorColor"].Value.ToString();
				comp.Quantity = Converter.CastToInt(gs.UpdatedRows[0].Cells["gcQuantity"].Value);
				comp.Location = gs.UpdatedRows[0].Cells["gcLocation"].Value.ToString();
						
				if(result.IsSuccess) 
				{
					result += comp.BeginTransaction("UpdateReflectMat");
					// Begin and Update both run before the check, so a failure in either leads to
					// rollback instead of commit.
					result += comp.Update();
					if (result.IsSuccess) 
					{
						result += comp.CommitTransaction("UpdateReflectMat");
					} 
					else 
					{
						result += comp.RollBackTransaction("UpdateReflectMat");
					}
				}

				// As in the add path, the segment is reloaded and the grid refreshed whatever the
				// update outcome.
				IStreetSegment comp2 = (IStreetSegment)CompList.GetByID(m_ASSET);				
				result += comp2.Load();
				result += gs.Refresh(true);
			} 
			else 
			{
				result += base.UpdateGridRows(gs);
			}
			return result;
		}

		/// <summary>
		/// Stores the calling control's ID in session so OnSegmentLanePopupClosed knows which
		/// control to fill, then opens the lane popup with the segment's asset key as its only
		/// parameter.
		/// </summary>
		public Result OnLanePopup()
		{
			Result result = Result.Success;
			IStreetSegment segment = (IStreetSegment)CompList.GetByID(m_ASSET);
			if(segment != null) 
			{
				this.VContext.Session[this.SessionPopupSource] = this.VContext.SourceID;
				object[] passParam = new object[1];
				passParam[0] = segment.AssetKey;
				result+= CallChildApplet("Welririx.AssetManagement.Street.SegmentLanePopupApplet", new EventDelegate(this.OnSegmentLanePopupClosed), passParam);
			}
			return result;
		}

		/// <summary>
		/// The session entry is read and removed first, so only one close is handled per open.
		/// keys[0] must be the popup's grid and keys[1] the column bind name to copy; each selected
		/// row writes its matching cell to the control, so with several rows the last one wins.
		/// </summary>
		public Result OnSegmentLanePopupClosed(params object[] keys)
		{
			Result result = Result.Success;

			if (this.VContext.Session[SessionPopupSource] != null) 
			{
				string controlName = (string)this.VContext.Session[SessionPopupSource];
				this.VContext.Session.Remove(SessionPopupSource);

				if (keys != null && keys.Length > 0 && keys[0] is GridState) 
				{
					GridState grid = keys[0] as GridState;
					if (grid != null && grid.SelectedRows.Count > 0) 
					{
						foreach(GridState.GridRow row in grid.SelectedRows)
						{
							foreach (GridState.GridCell cell in row.Cells)
							{
								if (cell.Column.ID !=  null && String.Compare(cell.Column.Bind,keys[1].ToString())==0)
								{
									SetControlValue(controlName, cell.Value.ToString());
									// break leaves only the cell loop; the row loop continues.
									break;
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Each Rule_swp* handler receives the tab identifier in keys[0] and fills that tab of the
		/// source tab pane with its user control; keys must hold at least one string.
		/// </summary>
		public Result Rule_swpLocation(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Location.ascx");
		}

		public Result Rule_swpStructural(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Structural.ascx");
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result;
			result = this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Associated.ascx");
			// The Associated tab also loads the safety message collection after the tab is filled.
			result += this.LoadSafetyMessageCollection();
			return result;
		}

		public Result Rule_swpAttach(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Attachment.ascx");
		}

		public Result Rule_swpComments(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Comments.ascx");
		}

		public Result Rule_swpComponents(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Components.ascx");
		}

		public Result Rule_swpElements(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Elements.ascx");
		}

		/// <summary>
		/// The lane markings grid is edited through OnAddLaneMarkings, OnUpdateLaneMarkings and
		/// OnSaveLaneMarkings rather than through the grid row overrides.
		/// </summary>
		public Result Rule_swpLaneMarkings(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_LaneMarkings.ascx");
		}

		public Result Rule_swpLegends(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Legends.ascx");
		}

		/// <summary>
		/// This tab's grid ID is what routes AddGridRows and UpdateGridRows into their
		/// "ReflectiveMarkers" branches.
		/// </summary>
		public Result Rule_swpReflectiveMarkers(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_ReflectiveMarkers.ascx");
		}

		public Result Rule_swpCurbMarkings(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_CurbMarkings.ascx");
		}

		/// <summary>
		/// Opens the street definition popup with true and the source control's current value as
		/// parameters, recording the source control in session for PopupClosed.
		/// </summary>
		public Result OnPopupStreetDefn()
		{
			Result result = Result.Success;
			object[] parms = new object[2];	
			parms[0] = true;
			parms[1] = this.GetControlValue(VContext.SourceID);
			this.VContext.Session[SessionPopupSource] = this.VContext.SourceID;
			result += this.CallChildApplet("Welririx.AssetManagement.Street.StreetDefnPopupApplet",new EventDelegate(this.PopupClosed),parms);
			return result;
		}

		/// <summary>
		/// Copies the "ID" column of each selected row into the recorded control. When the popup
		/// returns anything other than a grid, the session entry is left in place. It returns
		/// Success in every case.
		/// </summary>
		public Result PopupClosed(params object[] info)
		{
			if (info!=null && info.Length > 0 && info[0] is GridState && this.VContext.Session[SessionPopupSource] != null)
			{
				string controlName = (string)this.VContext.Session[SessionPopupSource];
				this.VContext.Session.Remove(SessionPopupSource);
			
				GridState grid = info[0] as GridState;
				if (grid != null && grid.SelectedRows.Count > 0)
				{
					foreach(GridState.GridRow row in grid.SelectedRows)
					{
						foreach (GridState.GridCell cell in row.Cells)
						{
							if (cell.Column.ID !=  null && String.Compare(cell.Column.Bind,"ID")==0)
							{
								SetControlValue(controlName, cell.Value.ToString());
								break;
							}
						}
					}
				}
			}
			return Result.Success;
		}
	
		/// <summary>
		/// The gdIntersection grid on this tab is edited through OnIntersectionIdPopup,
		/// OnAddIntersection and OnUpdateIntersection.
		/// </summary>
		public Result Rule_swpIntersection(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Intersection.ascx");
		}

		public Result Rule_swpLanes(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Lanes.ascx");
		}

		public Result Rule_swpCrosswalks(params object[] keys)
		{
			return this.FillTab(this.VContext.SourceID,(string)keys[0],this.PagePath + "/Segment/SEGViewer_Crosswalks.ascx");
		}
	
		public Result OnIntersectionIdPopup()
		{
			DBOperativeCollection ops = new DBOperativeCollection();
			string inputStr = (string) GetControlValue(VContext.SourceID);
			// A Like filter on Asset.ID is added only when the source control has text; with empty
			// input the lookup gets an empty filter collection.
			if(inputStr != null && inputStr.Length > 0)
				ops.Add(new IDOperativeByCommonID ("AssetManagement","Asset.ID",ComparisonOperator.Like, inputStr));
			object[] passParams = new object[4];
			passParams[0] = ops;
			// Asset type 13 is the same value OnAddIntersection and OnUpdateIntersection set
			// before resolving an intersection.
			passParams[1] = 13; 
			passParams[2] = this.PagePath + "/../../AssetManagement/AssetManagementApplet/AssetControl/AssetControlLookup_SingleField.ascx";
			passParams[3] = "Intersection ID";
			return this.CallChildApplet("Welririx.AssetManagement.AssetControlLookupApplet", new EventDelegate(OnStreetIntersectionPopupClosed), passParams);
		}

		/// <summary>
		/// Writes the first selected row's Asset.ID into the gcIntersectionId cell of the
		/// gdIntersection row being edited, named by "_EDITOR_RECORD_"; nothing is written when the
		/// lookup has no selected key.
		/// </summary>
		public Result OnStreetIntersectionPopupClosed(params object[] keys)
		{
			Result result = Result.Success;
			if (keys.Length > 0 && keys[0] is GridState) 
			{
				GridState streetIntGrid = (GridState) GetControlValue(GetDecoratedName("gdIntersection"));
				GridState selectedIntGrid = (GridState) keys[0];
				if(selectedIntGrid.SelectedKey != null)
					result = streetIntGrid.SetCellValue("_EDITOR_RECORD_", streetIntGrid.Columns["gcIntersectionId"], Converter.CastToString(selectedIntGrid.SelectedRows[0].Cells["Asset.ID"].Value));
			}
			return result;
		}

		/// <summary>
		/// Adds a link between this segment and an intersection from the single added grid row. The
		/// intersection ID must resolve to an asset of type 13 and must not already be linked to
		/// this segment; otherwise a validation message goes to the gcIntersectionId cell.
		/// </summary>
		public Result OnAddIntersection()
		{
			Result result = Result.Success;

			GridState segIntGrid = (GridState) GetControlValueContaining("gdIntersection");
			if (segIntGrid != null)
			{
				IStreetSegment streetSeg = (IStreetSegment)CompList.GetByID(m_ASSET);
				ISegmentIntersection segIntComp = (ISegmentIntersection)NewComponent("Welririx.AssetManagement.Street.SegmentIntersection");
				// Nothing happens unless exactly one row was added.
				if (streetSeg != null && segIntComp != null && segIntGrid.AddedRows.Count == 1)
				{
					foreach (GridState.GridCell cell in segIntGrid.AddedRows[0].Cells) 
					{
						if (cell.Column.Bind == "Intersection.ID") 
						{
							segIntComp.Intersection.ID = cell.Value.ToString();
						} 
						else if (cell.Column.Bind == "Location")
						{
							segIntComp.Location = cell.Value.ToString();
						}
					}

					segIntComp.Intersection.AssetType.AssetType = 13;
					result = segIntComp.Intersection.LoadAssetByIDandType();
					if (result.IsSuccess && !result.IsNoDataFound)
					{
						ISegmentIntersectionCollection segIntCol = (ISegmentIntersectionCollection)NewComponent("Welririx.AssetManagement.Street.SegmentIntersectionCollection");
						if (segIntCol != null)
						{
							segIntCol.StreetSegment = streetSeg.AssetKey;
							segIntCol.Intersection = segIntComp.Intersection.AssetKey;
							// The collection is filtered by both segment and intersection keys, so
							// no data means the pair is not yet linked.
							result = segIntCol.Load();
							if (result.IsNoDataFound)
							{
								segIntComp.StreetSegment.AssetKey = streetSeg.AssetKey;
								result += segIntComp.AddSegmentIntersection();
								// Edits are accepted whatever AddSegmentIntersection returned; its
								// result only flows into the returned value.
								segIntGrid.AcceptEdits();

								ISegmentIntersectionCollection sicComp = (ISegmentIntersectionCollection)CompList.GetByID("SegmentIntersections");
								if (sicComp != null) 
								{
									sicComp.StreetSegment = streetSeg.AssetKey;
									sicComp.Load();
									// The grid refresh sits inside the null check, so without the
									// shared collection the grid is not refreshed.
									segIntGrid.Refresh(true);
								}
							}
							else
							{
								SetValidationMessage(GetDecoratedName("gdIntersection") + "!" + "gcIntersectionId", "Duplicate Intersection");
							}
						}
					}
					else
					{
						SetValidationMessage(GetDecoratedName("gdIntersection") + "!" + "gcIntersectionId", "Invalid Intersection");
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Updates the single edited intersection row: the stored link is loaded by its
		/// SegmentDetailKey, the edited intersection ID and location are copied over, and the same
		/// type 13 and duplicate checks as the add path apply.
		/// </summary>
		public Result OnUpdateIntersection()
		{
			Result result = Result.Success;
			bool isDirty = false;
			GridState segIntGrid = (GridState) GetControlValueContaining("gdIntersection");
			if (segIntGrid != null)
			{
				IStreetSegment streetSeg = (IStreetSegment)CompList.GetByID(m_ASSET);
				ISegmentIntersection segIntComp = (ISegmentIntersection)NewComponent("Welririx.AssetManagement.Street.SegmentIntersection");
				if (streetSeg != null && segIntComp != null && segIntGrid.UpdatedRows.Count == 1)
				{
					foreach (GridState.GridCell cell in segIntGrid.UpdatedRows[0].Cells) 
					{
						if (cell.Column.Bind == "SegmentDetailKey") 
						{
							segIntComp.SegmentDetailKey = Converter.CastToInt(cell.Value);
							break;
						}
					}
					// Loading first keeps the stored values of fields the grid row does not carry;
					// the load result is not checked.
					segIntComp.LoadByKey();

					foreach (GridState.GridCell cell in segIntGrid.UpdatedRows[0].Cells) 
					{
						if (cell.Column.Bind == "Intersection.ID") 
						{
							segIntComp.Intersection.ID = cell.Value.ToString();
						}
						else if (cell.Column.Bind == "Location")
						{
							segIntComp.Location = cell.Value.ToString();
						}
					}

					segIntComp.Intersection.AssetType.AssetType = 13;
					result = segIntComp.Intersection.LoadAssetByIDandType();
					if (result.IsSuccess && !result.IsNoDataFound)
					{
						ISegmentIntersectionCollection segIntCol = (ISegmentIntersectionCollection)NewComponent("Welririx.AssetManagement.Street.SegmentIntersectionCollection");
						if (segIntCol != null)
						{
							segIntCol.StreetSegment = streetSeg.AssetKey;
							segIntCol.Intersection = segIntComp.Intersection.AssetKey;
							result = segIntCol.Load();
							if (result.IsNoDataFound) 
							{
								isDirty = true;
							}
								//One Asset does not have duplicate SegmentIntersection keys
							else if( segIntCol.Count ==1 && ((ISegmentIntersection)segIntCol[0]).SegmentDetailKey == segIntComp.SegmentDetailKey) 
							{
								isDirty = true;
							}

							if (isDirty) 
							{
								segIntComp.StreetSegment.AssetKey = streetSeg.AssetKey;
								result += segIntComp.UpdateSegmentIntersection();
								segIntGrid.AcceptEdits();

								ISegmentIntersectionCollection sicComp = (ISegmentIntersectionCollection)CompList.GetByID("SegmentIntersections");
								if (sicComp != null) 
								{
									sicComp.StreetSegment = streetSeg.AssetKey;
									sicComp.Load();
									segIntGrid.Refresh(true);
								}
							}
							else
							{
								SetValidationMessage(GetDecoratedName("gdIntersection") + "!" + "gcIntersectionId", "Duplicate Intersection");
							}
						}
					}
					else
					{
						SetValidationMessage(GetDecoratedName("gdIntersection") + "!" + "gcIntersectionId", "Invalid Intersection");
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Replaces any staged legend with a fresh one under the "SegmentLegend" key, then opens
		/// the legend modal page with a localized title; that page and OnSaveLegends work on this
		/// staged component.
		/// </summary>
		public Result OnAddLegends()
		{
			Result result = Result.Success;

			ISegmentLegend segLegend = (ISegmentLegend)this.NewComponent("Welririx.AssetManagement.Street.SegmentLegend");
			if (segLegend != null)
			{
				ISegmentLegend segLegendLocal = (ISegmentLegend)CompList.GetByID("SegmentLegend");
				if (segLegendLocal != null) 
				{
					CompList.RemoveByID("SegmentLegend");
				}
				CompList.Add(segLegend, "SegmentLegend");

				string titleBarText = "SegmentLegends";
				this.LoadLocalString(ref titleBarText, titleBarText);
				this.OpenModalWindow(this.PagePath + "/Segment/SegmentLegends.aspx",475,336,titleBarText);
			}

			return result;
		}

		/// <summary>
		/// Same as OnAddLegends, but first loads the stored legend by the given key; the load
		/// result is not checked.
		/// </summary>
		public Result OnUpdateLegends(int LegendKey)
		{
			Result result = Result.Success;

			ISegmentLegend segLegend = (ISegmentLegend)this.NewComponent("Welririx.AssetManagement.Street.SegmentLegend");
			if (segLegend != null)
			{
				ISegmentLegend segLegendLocal = (ISegmentLegend)CompList.GetByID("SegmentLegend");
				if (segLegendLocal != null) 
				{
					CompList.RemoveByID("SegmentLegend");
				}

				segLegend.SegmentDetailKey = LegendKey;
				segLegend.LoadByKey();

				CompList.Add(segLegend, "SegmentLegend");

				string titleBarText = "SegmentLegends";
				this.LoadLocalString(ref titleBarText, titleBarText);
				this.OpenModalWindow(this.PagePath + "/Segment/SegmentLegends.aspx",475,336,titleBarText);
			}

			return result;
		}

		/// <summary>
		/// Saves the staged legend when it, the segment and the page controls are all valid. A
		/// blank lane ID sets LaneKey to 1; otherwise the lane must exist on this segment or a
		/// validation message goes to ebLane and nothing is saved.
		/// </summary>
		public Result OnSaveLegends()
		{
			Result result = Result.Success;
			bool isOk = true;

			IStreetSegment strSeg = (IStreetSegment)CompList.GetByID(m_ASSET);
			ISegmentLegend segLegend = (ISegmentLegend)CompList.GetByID("SegmentLegend");
			if (segLegend != null && strSeg != null && ValidatePageControls())
			{
				if(segLegend.Lane.ID.Trim().Length > 0)
				{
					ISegmentLane lane = (ISegmentLane)this.NewComponent("Welririx.AssetManagement.Street.SegmentLane");
					DBOperativeCollection ops = new DBOperativeCollection();
					ops.Add(new IDOperativeByCommonID("AssetManagement.Street","SegmentLane.ID", ComparisonOperator.Equals, segLegend.Lane.ID));
					ops.Add(new IDOperativeByCommonID("AssetManagement.Street","SegmentLane.StreetSegment", ComparisonOperator.Equals, strSeg.AssetKey));
					result += lane.Load(ops);
				
					if(result.IsNoDataFound) 
					{
						isOk = false;
						string messageText = "InvalidLaneID";
						LoadLocalString(ref messageText,messageText);
						SetValidationMessage("ebLane", messageText);
					}
					else 
					{
						segLegend.Lane.LaneKey = lane.LaneKey;
					}
				}
				else 
				{
					segLegend.Lane.LaneKey = 1;
				}

				if(isOk) 
				{
					// Example: a staged key of 42 updates the stored legend; a key of 0 or 1 adds
					// a new one linked to this segment.
					if(segLegend.SegmentDetailKey > 1)
					{
						result += segLegend.UpdateSegmentLegend();
					}
					else
					{
						segLegend.StreetSegment.AssetKey = strSeg.AssetKey;
						result += segLegend.AddSegmentLegend();
					}

					//Reload Legend Sub-collection
					if(result.IsSuccess) 
					{
						// The segment's legend sub-collection is reloaded before the modal closes,
						// and UpdateLegendsGrid is named as the callback that redraws the grid.
						strSeg.Asset.SegmentLegends.Load();
						this.CloseModalView("UpdateLegendsGrid");
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Called by name when the legend modal closes; it redraws gdLegends from the reloaded
		/// sub-collection.
		/// </summary>
		public Result UpdateLegendsGrid()
		{
			Result result = Result.Success;
			string controlDecoratedName = GetDecoratedName("gdLegends");
			GridState gdLegLocal = (GridState) GetControlValue(controlDecoratedName);
			gdLegLocal.Refresh(true);
			return result;
		}

		/// <summary>
		/// Mirrors OnAddLegends for lane markings, staging under the "SegmentLaneMarking" key and
		/// opening the lane markings modal page.
		/// </summary>
		public Result OnAddLaneMarkings()
		{
			Result result = Result.Success;

			ISegmentLaneMarking segMark = (ISegmentLaneMarking)this.NewComponent("Welririx.AssetManagement.Street.SegmentLaneMarking");
			if (segMark != null)
			{
				ISegmentLaneMarking segMarkLocal = (ISegmentLaneMarking)CompList.GetByID("SegmentLaneMarking");
				if (segMarkLocal != null) 
				{
					CompList.RemoveByID("SegmentLaneMarking");
				}
				CompList.Add(segMark, "SegmentLaneMarking");

				string titleBarText = "SegmentLaneMarkings";
				this.LoadLocalString(ref titleBarText, titleBarText);
				this.OpenModalWindow(this.PagePath + "/Segment/SegmentLaneMarkings.aspx",475,336,titleBarText);
			}

			return result;
		}

		/// <summary>
		/// Mirrors OnUpdateLegends: the stored marking is loaded by key before staging, and the
		/// load result is not checked.
		/// </summary>
		public Result OnUpdateLaneMarkings(int MarkingKey)
		{
			Result result = Result.Success;

			ISegmentLaneMarking segMark = (ISegmentLaneMarking)this.NewComponent("Welririx.AssetManagement.Street.SegmentLaneMarking");
			if (segMark != null)
			{
				ISegmentLaneMarking segMarkLocal = (ISegmentLaneMarking)CompList.GetByID("SegmentLaneMarking");
				if (segMarkLocal != null) 
				{
					CompList.RemoveByID("SegmentLaneMarking");
				}

				segMark.SegmentDetailKey = MarkingKey;
				segMark.LoadByKey();

				CompList.Add(segMark, "SegmentLaneMarking");

				string titleBarText = "SegmentLaneMarkings";
				this.LoadLocalString(ref titleBarText, titleBarText);
				this.OpenModalWindow(this.PagePath + "/Segment/SegmentLaneMarkings.aspx",475,336,titleBarText);
			}

			return result;
		}

		/// <summary>
		/// Mirrors OnSaveLegends: a blank lane ID sets LaneKey to 1, an unknown lane stops the
		/// save, and a key above 1 updates while any other key adds.
		/// </summary>
		public Result OnSaveLaneMarkings()
		{
			Result result = Result.Success;
			bool isOk = true;

			IStreetSegment strSeg = (IStreetSegment)CompList.GetByID(m_ASSET);
			ISegmentLaneMarking segMark = (ISegmentLaneMarking)CompList.GetByID("SegmentLaneMarking");
			if (segMark != null && strSeg != null && ValidatePageControls())
			{
				if(segMark.Lane.ID.Trim().Length > 0)
				{
					ISegmentLane lane = (ISegmentLane)this.NewComponent("Welririx.AssetManagement.Street.SegmentLane");
					DBOperativeCollection ops = new DBOperativeCollection();
					ops.Add(new IDOperativeByCommonID("AssetManagement.Street","SegmentLane.ID", ComparisonOperator.Equals, segMark.Lane.ID));
					ops.Add(new IDOperativeByCommonID("AssetManagement.Street","SegmentLane.StreetSegment", ComparisonOperator.Equals, strSeg.AssetKey));
					result += lane.Load(ops);
				
					if(result.IsNoDataFound) 
					{
						isOk = false;
						string messageText = "InvalidLaneID";
						LoadLocalString(ref messageText, messageText);
						SetValidationMessage("ebLane", messageText);
					}
					else 
					{
						segMark.Lane.LaneKey = lane.LaneKey;
					}
				}
				else 
				{
					segMark.Lane.LaneKey = 1;
				}

				if(isOk) 
				{
					if(segMark.SegmentDetailKey > 1)
					{
						result += segMark.UpdateSegmentLaneMarking();
					}
					else
					{
						segMark.StreetSegment.AssetKey = strSeg.AssetKey;
						result += segMark.AddSegmentLaneMarking();
					}

					//Reload Marking Sub-collection
					if(result.IsSuccess) 
					{
						// The markings sub-collection is reloaded before the modal closes and
						// UpdateLaneMarkingsGrid redraws the grid.
						strSeg.Asset.SegmentLaneMarkings.Load();
						this.CloseModalView("UpdateLaneMarkingsGrid");
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Called by name when the lane markings modal closes; it redraws gdLaneMarkings.
		/// </summary>
		public Result UpdateLaneMarkingsGrid()
		{
			Result result = Result.Success;
			string controlDecoratedName = GetDecoratedName("gdLaneMarkings");
			GridState gdMarkings = (GridState) GetControlValue(controlDecoratedName);
			gdMarkings.Refresh(true);
			return result;
		}
	}
}

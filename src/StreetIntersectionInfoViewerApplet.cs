/*
 * Drives the intersection info viewer. SetDefaultValues registers an Intersection component,
 * InitView loads it by key and opens StreetIntersectionInfoViewer.aspx, and InitialLoad prepares
 * the tabs before calling the base load. Each Rule_swp method fills one tab from its .ascx
 * control. DefaultUpdateRule skips the base update when the unit ID already exists. A cross street
 * is added in a round trip: OnPopupStreetDefn marks the session and opens a street popup,
 * PopupClosed adds the chosen street once, and ReloadCrossStreetsGrid refreshes the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.LandManagement;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for StreetIntersectionInfoViewerApplet.
	/// </summary>
	public class StreetIntersectionInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
	{
		/// <summary>
		/// Component ID used both for the CompList entry and for InitInfoViewer; InitView,
		/// InitialLoad and DefaultUpdateRule all fetch the intersection by it.
		/// </summary>
		private const string m_ASSET = "Intersection";

		override protected string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Street.INCreateServiceInspApplet"; }
		}

		override protected string m_APP_CREATEASSET
		{
			get { return "Welririx.AssetManagement.Street.StreetIntersectionApplet"; }
		}

		/// <summary>
		/// Same path InitView opens directly; changing only one points the two at different pages.
		/// </summary>
		override protected string m_PAGE_INFOVIEWER
		{
			get { return PagePath + "/Intersection/StreetIntersectionInfoViewer.aspx"; }
		}

		#region Load Info Viewer

		override protected Result SetDefaultValues()
		{
			Result result = Result.Success;
			try
			{
				// result holds the base value before the Add, so if NewComponent or Add throws,
				// the error box appears and the base result is still returned.
				result = base.SetDefaultValues();
				//add the context component
				CompList.Add(
					NewComponent("Welririx.AssetManagement.Street.Intersection"
						, Context.CurrentUser),
					m_ASSET);
			}
			catch( Exception e )
			{
				OpenErrorBox(e);
			}

			return result;
		}

		override public Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
				// InitInfoViewer runs first; the intersection fetched next is the component
				// SetDefaultValues registered under m_ASSET.
				InitInfoViewer(objKey, m_ASSET);
				int key = Converter.CastToInt(objKey);
				IIntersection intersection = (IIntersection)CompList.GetByID(m_ASSET);
				intersection.AssetKey = key;
				result = intersection.LoadByKey();
				// On a failed load no window opens, and the load's Result is returned after the
				// message box.
				if( result.IsSuccess )
				{
					result = OpenWindow(PagePath + "/Intersection/StreetIntersectionInfoViewer.aspx", Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Street Intersection.");
				}
			}
			catch( Exception e )
			{
				OpenErrorBox(e);
			}

			return result;
		}

		override protected Result InitialLoad()
		{
			Result result = Result.Success;
			// initial the associated tab
			TabPane tabPane = (TabPane)FindControl("TPViewer");
			// With no TPViewer control the tab loop is skipped but the base load below still runs.
			if( tabPane != null )
			{
				foreach( TabPage tab in tabPane.Controls )
				{
					tab.AppletId = this.VContext.InstanceId;
					// Only the tab whose Method is Rule_swpLocation gets content here; the other
					// tabs are just tagged with the instance ID. Their Method values share names
					// with the Rule_swp methods below.
					switch( tab.Method )
					{
						case "Rule_swpLocation":
						result = tab.LoadContent(PagePath + "/Intersection/INTViewer_Location.ascx");
						break;
					}
				}
			}

			// call base method
			IIntersection iIntersection = (IIntersection)CompList.GetByID(m_ASSET);
			if( iIntersection != null )
			{
				// The base load needs the component's AssetKey set by InitView; its Result is
				// added to the tab-loading result, and with no component the base load is skipped.
				result += base.InitialLoad(iIntersection.AssetKey, 13);
			}
			return result;
		}




		#endregion

		#region Default rules
		
		override public Result DefaultUpdateRule()
		{
			Result result = Result.Success;
			IIntersection intersection = (IIntersection)CompList.GetByID(m_ASSET);
			// With no Intersection component the rule returns Success and does no update.
			if( intersection != null )
			{
				// duplicate id check
				if( this.IsDuplicateID(intersection) )
				{
					// On a duplicate, errorMessage is passed by ref to LoadLocalString with the
					// IDExists key, the text is shown against EBUnitID, and base.DefaultUpdateRule
					// never runs.
					result = Result.Success;
					string errorMessage = "IDExists";
					result += base.LoadLocalString(ref errorMessage, "IDExists");
					SetValidationMessage("EBUnitID", errorMessage);
				}
				else if (result.IsSuccess)
				{
					result = base.DefaultUpdateRule();
				}
			}
			return result;
		}

		#endregion 

		#region swpLocation Rules

		#region Rule_swpLocation
		public Result Rule_swpLocation(params object[] keys)
		{
			Result result = Result.Success;

			// keys[0] must be a string: an empty keys array throws IndexOutOfRangeException and a
			// non-string throws InvalidCastException, with no catch here. FillTab's Result
			// replaces the initial Success.
			result = FillTab(
				VContext.SourceID
				, (string)keys[0]
				, this.PagePath+"/Intersection/INTViewer_Location.ascx");
			// The location tab is the only one that also loads the safety message collection.
			result += LoadSafetyMessageCollection();
			return result;
		}
		#endregion

		#endregion

		#region swpAssociated Rules

		#region Rule_swpAssociated
		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = Result.Success;

			// The remaining Rule_swp methods repeat this FillTab call and differ only in the .ascx
			// path.
			result = FillTab(
				VContext.SourceID
				, (string)keys[0]
				, this.PagePath + "/Intersection/INTViewer_Associated.ascx");
			return result;
		}
		#endregion

		#endregion

		#region swpReflectiveMarkers Rules

		#region Rule_swpReflectiveMarkers
		public Result Rule_swpReflectiveMarkers(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(
				VContext.SourceID
				, (string)keys[0]
				, this.PagePath + "/Intersection/INTViewer_ReflectiveMarkers.ascx");
			return result;
		}
		#endregion

		#endregion

		#region swpCrossWalks Rules

		#region Rule_swpCrossWalks
		public Result Rule_swpCrossWalks(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(
				VContext.SourceID
				, (string)keys[0]
				, this.PagePath + "/Intersection/INTViewer_CrossWalks.ascx");
			return result;
		}
		#endregion

		#endregion

		#region swpLegends Rules

		#region Rule_swpLegends
		public Result Rule_swpLegends(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(
				VContext.SourceID
				, (string)keys[0]
				, this.PagePath + "/Intersection/INTViewer_Legends.ascx");
			return result;
		}
		#endregion

		#endregion

		#region swpCrossStreets Rules

		#region Rule_swpCrossStreets
		public Result Rule_swpCrossStreets(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(
				VContext.SourceID
				, (string)keys[0]
				, this.PagePath + "/Intersection/INTViewer_CrossStreets.ascx");
			return result;
		}
		#endregion

		#endregion

		#region swpLaneMarkings Rules

		#region Rule_swpLaneMarkings
		public Result Rule_swpLaneMarkings(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(
				VContext.SourceID
				, (string)keys[0]
				, this.PagePath + "/Intersection/INTViewer_LaneMarkings.ascx");
			return result;
		}
		#endregion

		#endregion

		#region swpAttach Rules

		#region Rule_swpAttach
		public Result Rule_swpAttach(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(
				VContext.SourceID,
				(string)keys[0],
				this.PagePath + "/Intersection/INTViewer_Attachment.ascx");
			return result;
		}
		#endregion

		#endregion

		#region swpComments Rules
		public Result Rule_swpComments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(
				VContext.SourceID,
				(string)keys[0],
				this.PagePath + "/Intersection/INTViewer_Comments.ascx");
			return result;
		}
		#endregion

		#region Street CrossStreet Handle

		public Result OnPopupStreetDefn()
		{
			Result result = Result.Success;
			bool resultsFilter = true;
			// The child applet receives true and an empty string as its two parameters.
			object[] parameters = {resultsFilter, "" };
			// Recording VContext.SourceID here lets PopupClosed check that this applet opened the
			// popup.
			VContext.Session[this.SessionPopupSource] = VContext.SourceID;
			result += CallChildApplet("Welririx.AssetManagement.Street.StreetDefnPopupApplet",
				new Welririx.UI.Web.Events.EventDelegate(PopupClosed), parameters);
			return result;
		}

		public Result PopupClosed(params object[] info)
		{
			Result result = Result.Success;
			// Only a key above 1 leads to an add, so if there is no StreetKey cell, or its value
			// converts to 1 or less, nothing is added.
			int newStreetKey = 1;

			if( info != null && info.Length > 0 && 
				info[0] is GridState && 
				VContext.Session[this.SessionPopupSource] != null)
			{
				// The marker is removed before any work, so a second callback for the same popup
				// finds it gone and does nothing.
				VContext.Session.Remove(this.SessionPopupSource);
				GridState gridState = info[0] as GridState;
				if( gridState != null && gridState.SelectedRows.Count > 0 )
				{
					//only select on street at a time
					foreach( GridState.GridRow gridRow in gridState.SelectedRows )
					{
						foreach( GridState.GridCell gridCell in gridRow.Cells )
						{
							if( gridCell.Column.ID != null &&
								gridCell.Column.Bind.CompareTo("StreetKey") == 0 )
							{
								newStreetKey = Converter.CastToInt(gridCell.Value);
								// break leaves only the cell loop; with several selected rows, the
								// last row that has a StreetKey cell sets newStreetKey.
								break;
							}
						}
					}

					if( newStreetKey > 1 )
					{
						IIntersectionCrossStreetCollection crossStreets = 
							(IIntersectionCrossStreetCollection) NewComponent("Welririx.AssetManagement.Street.IntersectionCrossStreetCollection");
						crossStreets.Intersection = m_AssetKey;
						result += crossStreets.Load();
						if( result.IsSuccess )
						{
							//we need to make sure that the selected street is not already shown on the
							//intersection
							bool foundMatch = false;
							foreach( IIntersectionCrossStreet crossStreet in crossStreets )
							{
								// Example: existing street keys 7 and 42 with newStreetKey 42 set
								// foundMatch, so nothing is added and the grid is left alone.
								if( crossStreet.Street.StreetKey == newStreetKey )
								{
									foundMatch = true;
									break;
								}
							}
							
							if( !foundMatch )
							{
								// add the selected elements to the intersection
								IIntersectionCrossStreet newCrossStreet = (IIntersectionCrossStreet) NewComponent("Welririx.AssetManagement.Street.IntersectionCrossStreet");
								newCrossStreet.Street.StreetKey = newStreetKey;
								newCrossStreet.Intersection.AssetKey = m_AssetKey;
								// The Add is committed only when the accumulated result is a
								// success and rolled back otherwise; the grid reloads only after a
								// commit.
								result += newCrossStreet.BeginTransaction();
								result += newCrossStreet.Add();
								if( result.IsSuccess )
								{
									result += newCrossStreet.CommitTransaction();
								}
								else
								{
									result += newCrossStreet.RollBackTransaction();
								}
							
								if( result.IsSuccess )
								{
									//now we need to reload the grid
									result += ReloadCrossStreetsGrid();
								}
							}
						}
					}
				}
			}
			// Reports what the add and the reload returned to the popup caller.
			return result;
		}

		/// <summary>
		/// Rebuilds the gdCrossStreets grid from a fresh load for m_AssetKey. If the decorated name
		/// or the grid's GridState is null, nothing changes and Success is returned.
		/// </summary>
		protected Result ReloadCrossStreetsGrid()
		{
			Result result = Result.Success;

			IIntersectionCrossStreetCollection crossStreets = 
				(IIntersectionCrossStreetCollection) NewComponent("Welririx.AssetManagement.Street.IntersectionCrossStreetCollection");
			if( crossStreets != null )
			{
				string gridName = GetDecoratedName("gdCrossStreets");
				if( gridName != null )
				{
					Welririx.UI.Web.Controls.GridState gridState = 
						(Welririx.UI.Web.Controls.GridState) 
						GetControlValue(gridName);
					if( gridState != null )
					{
						crossStreets.Intersection = this.m_AssetKey;
						result += crossStreets.Load();
						// With zero cross streets the grid keeps its old rows, since ClearData
						// runs only when there is data to add.
						if( crossStreets.Count > 0 )
						{
							//create a schema
							System.Data.DataTable crossStreetTable = new System.Data.DataTable();
							// Rows.Add with an object array fills columns by position, so the ID,
							// description and detail key order in the loop must match these three
							// columns.
							crossStreetTable.Columns.Add("gcStreetID", typeof(string));
							crossStreetTable.Columns.Add("gcDescription", typeof(string));
							crossStreetTable.Columns.Add("gcDetailKey", typeof(int));

							foreach( IIntersectionCrossStreet crossStreet in crossStreets )
							{
								crossStreetTable.Rows.Add(new object[] {
																			crossStreet.Street.ID,
																			crossStreet.Street.Description,
																			crossStreet.DetailKey } );
							}
							gridState.ClearData();
							gridState.AddData(crossStreetTable, false);
						}
					}
				}
			}
			
			return result;
		}


		#endregion

	}
}

using System;
using System.Web.UI.WebControls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web;
using Welririx.AssetManagement;
using Welririx.Property;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for LookupStreetSegment.
	/// </summary>
	public class LookupStreetSegment : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		public const string m_ASSET="StreetSegment";

		#region Private Session Variables

		/// <summary>
		///  Stores info on where the popup call came from
		/// </summary>
		protected string SessionPopupSource
		{
			// The key is prefixed with the instance ID so that two open lookups keep separate
			// popup sources in the shared session.
			get{return VContext.InstanceId + "_SOURCE";}
		}
		#endregion

		protected override string AssetMoniker
		{
			get {return "Welririx.AssetManagement.Street.StreetSegment";}
		}

		protected override Result SetDefaultValues()
		{
			return SetDefaultValues(m_ASSET);
		}

		public override Result InitView()
		{
			return InitView(PagePath +"/Segment/StreetSegmentLookup.ascx");
		}

		protected override Result InitialLoad()
		{
			Result res=Result.Success;
			res+=base.InitialLoad ();

			return res;
		}

		protected override void CleanUpStateSettings()
		{
			// Session can be null during cleanup. The entry is removed only when it exists, and
			// before the base cleanup runs.
			if (VContext.Session!=null && VContext.Session[SessionPopupSource]!=null)
			{
				VContext.Session.Remove(SessionPopupSource);
			}
			base.CleanUpStateSettings ();
		}

		/// <summary>
		/// PerformSearch
		/// </summary>
		/// <returns>Result</returns>
		public override Result PerformSearch()
		{
			//set list tab active before searching
			//makes sure we see search results in list first rather than map
			Page.AddCommand(new CmdSetCurrentTab ("_ctl0_gdSearchTabPane", "List"));
			// The list tab command is queued first so that results appear in the list rather than
			// the map.
			return base.PerformSearch();
		}

		/// <summary>
		/// Gets invoked when the street definition icon is clicked
		/// </summary>
		/// <returns></returns>
		public Result OnPopupStreetDefn()
		{
			Result res=Result.Success;
			
			// The first element is true and the second is the current text of the control that
			// raised the event. Both are handed to the street definition popup.
			object[] arr=new object[2];
			arr[0]=true;
			arr[1]=GetControlValue(VContext.SourceID);
			
			// Records which control to fill once the popup closes.
			VContext.Session[SessionPopupSource]=VContext.SourceID;
			res+=CallChildApplet("Welririx.AssetManagement.Street.StreetDefnPopupApplet",new EventDelegate(PopupClosed),arr);

			return res;
		}
		
		/// <summary>
		/// Gets invoked when the Street Defn search applet is closed
		/// </summary>
		/// <param name="info"></param>
		/// <returns></returns>
		public Result PopupClosed(params object[] info)
		{
			// Returns without changes when the close carries no GridState or no source is
			// recorded, for example after cleanup removed it.
			if (info!=null && info.Length>0 && info[0] is GridState && VContext.Session[SessionPopupSource]!=null)
			{
				string ctrl=(string)VContext.Session[SessionPopupSource];
				// The source entry is removed before the rows are read, so a second close cannot
				// write to the control again.
				VContext.Session.Remove(SessionPopupSource);
				GridState state=info[0] as GridState;
				if (state!=null && state.SelectedRows.Count>0)
				{
					// Each selected row writes its ID to the same control, so when several rows
					// are selected the last one wins.
					foreach(GridState.GridRow row in state.SelectedRows) 
					{
						foreach(GridState.GridCell cell in row.Cells)
						{
							if(cell.Column.ID!=null && cell.Column.Bind.CompareTo("ID")==0)
							{						
								SetControlValue(ctrl,cell.Value.ToString());
								// Ends only the cell loop for this row. The outer loop still goes
								// on to the next row.
								break;
							}
						}
					}
				}
			}

			return Welririx.Core.Result.Success;
		}

	}
}

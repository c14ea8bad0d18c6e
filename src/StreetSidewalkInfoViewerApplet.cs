/*
 * Info viewer for one street sidewalk. SetDefaultValues registers a Sidewalk component for the
 * current user, and InitView loads it by asset key and opens the viewer page. InitialLoad fills
 * the location tab and passes the key to the base viewer. Each Rule_swp method fills one tab from
 * its own control. The element handlers open AddSidewalkElementApplet with
 * OnReloadSidewalkElementGrid as the callback that reloads the elements and refreshes the grid.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core; 
using Welririx.Data;
using Welririx.Core.Search;
using Welririx.Core.Security;
using Welririx.UI.Web.Controls;

using Welririx.UI.Web;
using Welririx.UI.Web.Events;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	public class StreetSidewalkInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
	{
		private const string m_ASSET = "Sidewalk";
		protected override string m_APP_CREATESERVINSP{get{ return "Welririx.AssetManagement.Street.SWCreateServiceInspApplet"; }}		
		protected override string m_APP_CREATECONDINSP{get{ return "Welririx.AssetManagement.Street.SWCreateConditionInspectionApplet"; }}		
		protected override string m_APP_CREATEASSET {get{ return "Welririx.AssetManagement.Street.StreetSidewalkApplet"; }}
		/// <summary>
		/// InitView passes this same path to OpenWindow as a literal, so both need to change
		/// together.
		/// </summary>
		protected override string m_PAGE_INFOVIEWER{get{ return PagePath + "/Sidewalk/StreetSidewalkInfoViewer.aspx"; }}

		protected override Result SetDefaultValues()
		{
			Result retObj = Result.Success;

			try
			{
				retObj = base.SetDefaultValues();
				CompList.Add(NewComponent("Welririx.AssetManagement.Street.Sidewalk", Context.CurrentUser), m_ASSET);
			}
			catch(Exception e)
			{
				OpenErrorBox(e);
			}
			return retObj;
		}

		public override Result InitView(object objKey)
		{
			Result retObj = Result.Success;
			try
			{
				InitInfoViewer(objKey, m_ASSET);
				// objKey is converted to an int asset key after InitInfoViewer is called with it;
				// a conversion or load exception goes to the catch block and shows an error box.
				int assetKey = Converter.CastToInt(objKey);
				ISidewalk s = (ISidewalk)CompList.GetByID(m_ASSET);
				s.AssetKey = assetKey;
				
				retObj = s.LoadByKey();

				if (retObj.IsSuccess)
				{
					retObj = OpenWindow(base.PagePath + "/Sidewalk/StreetSidewalkInfoViewer.aspx", Width, Height);
				}	
				else
				{
					// When the load fails, no window opens and the failing result is returned.
					OpenMessageBox("Could not open InfoViewer: failed to load street sidewalk.");
				}
			}
			catch(Exception e)
			{
				OpenErrorBox(e);
			}
			return retObj;
		}

		protected override Result InitialLoad()
		{
			Result retObj = Result.Success;

			TabPane Tp = (TabPane)FindControl("TPViewer");

			if (Tp != null) // TAB PANE
			{
				foreach (TabPage item in Tp.Controls)
				{
					// Every tab page gets this applet's instance ID. Only the page whose Method is
					// "Rule_swpLocation" has its content loaded here, and that result replaces
					// retObj instead of adding to it.
					item.AppletId = VContext.InstanceId;

					switch(item.Method)
					{
						case "Rule_swpLocation":
							retObj = item.LoadContent(PagePath + "/Sidewalk/SWViewer_Location.ascx");
							break;
					}
				}
			}

			// The base load runs even when no TPViewer pane is found, but only if the Sidewalk
			// component exists.
			ISidewalk s = (ISidewalk)CompList.GetByID(m_ASSET);

			if (s!=null)
			{
				retObj += base.InitialLoad(s.AssetKey, (int)AssetTypeValue.STREET_SIDEWALK);
			}
			return retObj;
		}

		protected override Result InitialLoad(string id)
		{
			Result retObj = Result.Success;

			// The same five LENGTH drop-downs as in the create wizard are filled before the base
			// load for this ID.
			retObj += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			retObj += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			retObj += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
			retObj += LoadUOMDropDownBox("ddbThicknessUOM", "LENGTH");
			retObj += LoadUOMDropDownBox("ddbFillerWidthUOM", "LENGTH");

			retObj += base.InitialLoad(id);

			return retObj;
		}

		public override Result DefaultUpdateRule()
		{
			Result retObj = Result.Success;
			ISidewalk s = (ISidewalk)CompList.GetByID(m_ASSET);

			if(s != null)
			{
				// A duplicate ID puts the message on EBSidewalkID and skips the base update.
				if (IsDuplicateID(s))
				{
					retObj = Result.Success;
					string strUnitIDExists = "IDExists";
					retObj += LoadLocalString(ref strUnitIDExists, "IDExists");
					SetValidationMessage("EBSidewalkID", strUnitIDExists);						
				}
				else if(retObj.IsSuccess)
					retObj = base.DefaultUpdateRule();
			}
			return retObj;
		}


		public Result Rule_swpLocation(params object[] keys)
		{
			Result retObj = new Result();
			// keys[0] must be a string naming the tab; FillTab receives it together with the
			// viewer's SourceID and the tab's control path.
			retObj = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWViewer_Location.ascx");

			return retObj;
		}
		
		public Result Rule_swpStructural(params object[] keys)
		{
			Result retObj = new Result();
			retObj = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWViewer_Structural.ascx");
			
			return retObj;
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result retObj = new Result();
			retObj = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWViewer_Associated.ascx");
			//load safety message collection
			retObj += LoadSafetyMessageCollection();
			return retObj;
		}


		public Result Rule_swpAttach(params object[] keys)
		{
			Result retObj = new Result();
			retObj = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWViewer_Attachment.ascx");
			return retObj;
		}

		public Result Rule_swpComments(params object[] keys)
		{
			Result retObj = new Result();
			retObj = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWViewer_Comments.ascx");
			return retObj;

		}

		public Result Rule_swpElements(params object[] keys)
		{
			Result retObj = new Result();
			retObj = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Sidewalk/SWViewer_Elements.ascx");
			return retObj;
		}

		public Result OnAddSidewalkElement()
		{
			Result retObj = Result.Success;

			ISidewalk sidewalk = (ISidewalk)CompList.GetByID(m_ASSET);
			ISidewalkElement element = (ISidewalkElement)NewComponent("Welririx.AssetManagement.Street.SidewalkElement");
			if(element != null)
			{
				((ISidewalkElementBase)element).Sidewalk.AssetKey = sidewalk.AssetKey;
				retObj = CallChildApplet("Welririx.AssetManagement.Street.AddSidewalkElementApplet", new EventDelegate(OnReloadSidewalkElementGrid), element);
			}
			return retObj;
		}

		public Result OnReloadSidewalkElementGrid(params object[] vals)
		{
			Result retObj = Result.Success;

			GridState gs = (GridState)GetControlValueContaining("gdElements");
			// Nothing is reloaded when the grid is not found or no values arrive; the values are
			// checked only for their count.
			if (gs != null && vals != null && vals.Length>0)
			{
				ISidewalk sidewalk = (ISidewalk)CompList.GetByID(m_ASSET);
				// The collection is reloaded before Refresh(true), so the grid redraws from
				// freshly loaded element data.
				sidewalk.Asset.SidewalkElements.Load();
				gs.Refresh(true);
			}
			return retObj;
		}

		/// <summary>
		/// keys[0] must be an element key as an int; the element is loaded before the child applet
		/// opens it for editing, and one that does not load is not opened.
		/// </summary>
		public Result OnUpdateSidewalkElement(params object[] keys)
		{
			Result retObj = Result.Success;

			ISidewalkElement element = (ISidewalkElement)NewComponent("Welririx.AssetManagement.Street.SidewalkElement");
			if(element != null && keys!=null && keys.Length>0)
			{
				((ISidewalkElementBase)element).SidewalkElementKey = (int)keys[0];
				retObj = element.LoadByKey();

				// The child applet opens only when the load succeeded and did not report
				// NoDataFound.
				if (retObj.IsSuccess && !retObj.IsNoDataFound)
					retObj = CallChildApplet("Welririx.AssetManagement.Street.AddSidewalkElementApplet", new EventDelegate(OnReloadSidewalkElementGrid), element);
			}
			return retObj;
		}

	}
}

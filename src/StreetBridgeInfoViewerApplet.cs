/*
 * Drives the info viewer for a street bridge asset. SetDefaultValues places a new bridge component
 * in the shared component list under the ID "Bridge". InitView then loads that component by asset
 * key and opens the viewer page, and InitialLoad sets up the tab pane and hands the key and bridge
 * asset type to the base. The Rule_swp methods fill individual tabs with user controls,
 * DefaultUpdateRule skips the base update rule when the ID is a duplicate, and DeleteGridData
 * removes a linked component from both the grid collection and storage. Every step reads the
 * bridge back from the component list, so SetDefaultValues must run first.
 */
namespace Welririx.AssetManagement.Street
{
	using Welririx.Core;
	using Welririx.Property;
	using Welririx.Assets;
	using Welririx.Addresses;
	using Welririx.Users;
	using Welririx.Core.Business;
	using Welririx.UI.Web.Controls;
	using Welririx.Search;

	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	
	/// <summary>
	/// The InfoViewer for a street bridge
	/// </summary>

	public class StreetBridgeInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
	{
		/// <summary>
		/// Component list ID of the bridge component. Every method that needs the bridge looks it
		/// up under this ID.
		/// </summary>
		private const string m_ASSET = "Bridge";
		/// <summary>
		/// Monikers of the applets the base viewer opens to create a service inspection, a
		/// component inspection, or the asset itself.
		/// </summary>
		protected override string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Street.BRCreateServiceInspApplet"; }
		}
		protected override string m_APP_CREATECOMPINSP
		{
			get { return "Welririx.AssetManagement.Street.BRCreateComponentInspectionApplet"; }
		}

		protected override string m_APP_CREATEASSET
		{
			get { return "Welririx.AssetManagement.Street.StreetBridgeApplet"; }
		}


		/// <summary>
		/// Same path that InitView passes to OpenWindow, so the two must be changed together.
		/// </summary>
		protected override string m_PAGE_INFOVIEWER
		{
			get { return base.PagePath + @"/Bridge/StreetBridgeInfoViewer.aspx"; }
		}

		/// <summary>
		/// Base defaults run first, and then a fresh bridge component for the current user is
		/// added. Any exception is shown in an error box, and the method returns the base result,
		/// or Success if the base call itself threw.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;
			try
			{
				result = base.SetDefaultValues();
				base.CompList.Add(NewComponent("Welririx.AssetManagement.Street.Bridge", base.Context.CurrentUser), m_ASSET);
			}
			catch(Exception Exp)
			{
				OpenErrorBox(Exp);
			}
			return result;
		}

		/// <summary>
		/// This method calls the InitInfoViewer function to initialize the InfoViewer
		/// </summary>
		/// <param name="objKey"></param>
		/// <returns></returns>
		public override Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
				// InitInfoViewer receives the key and component ID before the bridge is loaded.
				// The key is then converted to an int and set on the bridge, and LoadByKey reads
				// the bridge by that key.
				InitInfoViewer(objKey,m_ASSET);

				int assetKey = Converter.CastToInt(objKey);
				IBridge bridge = (IBridge)base.CompList.GetByID(m_ASSET);

				bridge.AssetKey = assetKey;
				result = bridge.LoadByKey();

				// Only a successful load opens the viewer window at this applet's width and
				// height. On failure a message box is shown, and the failing load result is
				// returned.
				if(result.IsSuccess)
					result = base.OpenWindow(base.PagePath + @"/Bridge/StreetBridgeInfoViewer.aspx",this.Width,this.Height);
				else
					base.OpenMessageBox("Could not open InfoViewer: failed to load Street Bridge.");
			}
			catch(Exception Exp)
			{
				OpenErrorBox(Exp);
			}
			return result;		
		}
		
		/// <summary>
		/// This method loads the initial all about tab
		/// </summary>
		/// <returns></returns>
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			// The tab pane is looked up by the ID TPViewer. If it is absent, tab setup is skipped
			// and only the base load below runs.
			Welririx.UI.Web.Controls.TabPane Tab = (Welririx.UI.Web.Controls.TabPane)this.FindControl("TPViewer");
			if(Tab !=null)
			{
				// Each tab is tied to this applet's instance ID. Only the tab whose Method is
				// Rule_swpLocation has content loaded here, and it uses the same control that
				// Rule_swpLocation fills.
				foreach(Welririx.UI.Web.Controls.TabPage TabPage in Tab.Controls)
				{
					//Assign the page on load
					TabPage.AppletId = base.VContext.InstanceId;
					switch(TabPage.Method)
					{
						case "Rule_swpLocation":
							result = TabPage.LoadContent(PagePath + @"/Bridge/BRViewer_Location.ascx");
							break;
					}
				}
				
			}
			// The base load receives the bridge's asset key and the Bridge asset type, and its
			// result is added to the tab result. If the component list holds no bridge, this step
			// is skipped.
			IBridge bridge = (IBridge)base.CompList.GetByID(m_ASSET);
			if(bridge!=null)
				result += base.InitialLoad(bridge.AssetKey, (int) HTEAssetClass.AssetType.Bridge);

			return result;
		}

		/// <summary>
		/// This method does initial loading for the InfoViewer
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		protected override Result InitialLoad(string id)
		{
			// Each drop-down ID is filled with units of the named category, WEIGHT or LENGTH.
			// Every result is combined with += into the returned result, and a failing load does
			// not stop the later ones. The base load runs last.
			Result result = Result.Success;

			// Load the UOM drop downs
			result += base.LoadUOMDropDownBox("ddbSteelWeightUOM", "WEIGHT");		
			result += base.LoadUOMDropDownBox("ddbDetourDistanceUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbWeightLimitUOM", "WEIGHT");		
			result += base.LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbSpanUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbRoadwayWidthUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbApproachRoadwayWidthUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbSidewalkWidthLeft", "LENGTH");		
			result += base.LoadUOMDropDownBox("SidewalkWidthRightUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbDeckWidthUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbVerticalClearanceOverUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbDefenseVerticalClearnceOverUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbDefenseVerticalClearnceUnderUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbTotalHorizontalClearanceOverUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbTotalHorizontalClearanceUnder", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbVerticalClearanceUnderUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbLateralUnderclearanceLeftUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbLateralUnderclearanceRightUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbHorizontalClearanceUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbMinimumVerticalClearanceUOM", "LENGTH");		
			result += base.LoadUOMDropDownBox("ddbMinimumVerticalClearanceLiftUOM", "LENGTH");		

			result += base.InitialLoad(id);

			return result;
		}


		
		/// <summary>
		/// This method checks whether the id is already used or not
		/// </summary>
		/// <returns></returns>
		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;

			// With no bridge in the component list, the rule returns Success without running the
			// base rule.
			IBridge bridge = (IBridge)base.CompList.GetByID(m_ASSET);
			if(bridge!=null)
			{
				// A duplicate ID stops the rule here. The localized IDExists text becomes the
				// validation message of EBUnitID, and the base update rule is not called.
				if(base.IsDuplicateID(bridge))
				{
					result = Result.Success;

					string message = "IDExists";
					result += LoadLocalString(ref message, "IDExists");
					SetValidationMessage("EBUnitID", message);
				}
				else if(result.IsSuccess)
				{
					// An ID that is not a duplicate goes through the base update rule, and that
					// rule's result is returned.
					result = base.DefaultUpdateRule();
				}
			}
			return result;
		}
		
		/// <summary>
		/// This method deletes a GridData
		/// </summary>
		/// <returns></returns>
		public Result DeleteGridData()
		{
			Result result = Result.Success;
			// The grid that raised the event is found through VContext.SourceID. If the grid state
			// or its bound collection is missing, error 30135 or 30136 is returned before anything
			// is deleted.
			GridState state = base.GetControlValue(VContext.SourceID) as GridState;

			bool forceSave = true;

			if(state == null)
				return new Result(30135, ResultSeverity.Error, "Could not find grid " + VContext.SourceID);


			Welririx.Core.Business.ComponentCollection collection =  GetComponentProperty(state.Bind) as Welririx.Core.Business.ComponentCollection;
			if(collection == null)
				return new Result(30136, ResultSeverity.Error,"Could not find component collection " + state.Bind);

			// Only the first deleted key is handled. For example, if DeletedKeys[0] is "A", the
			// loop removes the first item whose ComponentType.Code is "A" and stops once Remove
			// succeeds. If no item matches, the result stays Success and the storage deletion
			// below still runs.
			object deletedKey = state.DeletedKeys[0];//First element in the persistent array

			foreach(Welririx.Core.Business.IComponent comp in collection)
			{
				IBRLinkComponent GridComp = comp as IBRLinkComponent;
				if(GridComp.ComponentType.Code == deletedKey.ToString())
				{
					result = collection.Remove(comp);
					if(result.IsSuccess)
						break;
				}
			}
			if(result.IsSuccess)
			{
				IBridge bridge = (IBridge)base.CompList.GetByID(m_ASSET);
				if(bridge!=null)
				{
					// A separate link component is built from the bridge's asset and the deleted
					// code, then loaded. It is deleted only when the load succeeds and finds data,
					// so a code with no stored link leaves storage untouched.
					IBRLinkComponent linkComponent = NewComponent("Welririx.AssetManagement.Street.BRLinkComponent", base.CurrentUser) as IBRLinkComponent;
					if(linkComponent != null)
					{
						linkComponent.Asset = bridge.Asset;
						linkComponent.ComponentType.Code = deletedKey.ToString();
						result = linkComponent.Load();
						if(result.IsSuccess && !result.IsNoDataFound)
						{
							result = linkComponent.DeleteLinkComponent();
						}
					}
				}
			}

			// After a successful deletion, the grid's pending edits are accepted. The grid is
			// refreshed only if that step also succeeds.
			if(
				//Confirm save
				(result.IsSuccess) &&
				(forceSave))
			{
				//
				//here at this point function has ended successfully , accept any previous changes.then save changes 
				//
				result = state.AcceptEdits();
			}
			if(result.IsSuccess)
				state.Refresh(true);

			return result;
		}
		// REMINDER - this tab uses a user control placed onto the tab pane
		public Result Rule_swpLocation(params object [] keys)
		{
			// keys[0] is cast to string and passed to FillTab along with the tab ID and this tab's
			// control path. Calling with no keys, or with a first key that is not a string,
			// throws, and nothing here catches it.
			Result result = Result.Success;
			result = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/BRViewer_Location.ascx");
			return result;
		}
		/// <summary>
		/// Follows the same pattern as Rule_swpLocation; only the user control path differs.
		/// </summary>
		public Result Rule_swpStructural(params object [] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/BRViewer_Structural.ascx");
			return result;
		}
		public Result Rule_swpAssociated(params object [] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/BRViewer_Associated.ascx");
			// This tab also loads the safety message collection, and that result is added to the
			// fill result.
			result += base.LoadSafetyMessageCollection();
			return result;
		}
		public Result Rule_swpGeometric(params object [] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/BRViewer_Geometric.ascx");
			return result;
		}
		public Result Rule_swpClassNav(params object [] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/BRViewer_ClassNav.ascx");
			return result;
		}
		
		public Result Rule_swpAttach(params object [] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/BRViewer_Attachment.ascx");
			return result;
		}


		public Result Rule_swpComments(params object [] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/BRViewer_Comments.ascx");
			return result;
		}
		public Result Rule_swpComponents(params object [] keys)
		{
			Result result = Result.Success;
			result = base.FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Bridge/BRViewer_Components.ascx");
			return result;
		}
	}
}

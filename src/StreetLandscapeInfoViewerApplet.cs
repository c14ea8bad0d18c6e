using System;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Viewer applet for one landscape; the asset is stored in CompList under m_ASSET and loaded by
	/// AssetKey in InitView.
	/// </summary>
	public class StreetLandscapeInfoViewerApplet : AssetInfoViewerApplet
	{
		private const string m_ASSET = "Landscape";
		protected override string m_APP_CREATESERVINSP { get { return "Welririx.AssetManagement.Street.LANDCreateServiceInspApplet"; } }
		protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.Street.StreetLandscapeApplet"; } }
		protected override string m_PAGE_INFOVIEWER { get	{ return this.PagePath + "/Landscape/StreetLandscapeInfoViewer.aspx";}	}
		
		protected override Result SetDefaultValues() 
		{
			Result result = Result.Success;
			try
			{
				result = base.SetDefaultValues();

				// The component is created for the current user and registered under m_ASSET;
				// InitView and InitialLoad fetch it by that key, so they fail if this step is
				// skipped.
				CompList.Add( NewComponent( "Welririx.AssetManagement.Street.Landscape", this.Context.CurrentUser ) , m_ASSET);
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return result;
		}//protected override Result SetDefaultValues()
        
		public override Result InitView(Object objKey)
		{	
			Result result = Result.Success;

			try
			{
				// The info viewer is set up before the asset loads; objKey is then read as an int
				// asset key.
				InitInfoViewer(objKey, m_ASSET); 

				int assetkey = Welririx.Core.Converter.CastToInt(objKey);

				ILandscape compLandscape = (ILandscape)this.CompList.GetByID( m_ASSET );
				compLandscape.AssetKey = assetkey;
				// The window opens only if the load succeeds; on failure a message box is shown
				// and the failed Result is returned.
				result = compLandscape.LoadByKey();
				
				if (result.IsSuccess)
				{
					result = base.OpenWindow(this.PagePath + "/Landscape/StreetLandscapeInfoViewer.aspx", Width, Height);
				}
				else
				{
					base.OpenMessageBox("Could not open InfoViewer: failed to load Street Landscape.");
				}
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return result;
		}//public override Result InitView(Object objKey)

		protected override Result InitialLoad()
		{
			Result	result = Result.Success;
			
			TabPane tpViewer = (TabPane) this.FindControl("TPViewer");

			if (tpViewer != null)
			{
				// Each tab is tied to this applet instance so its rule calls come back here; only
				// the Location tab is filled up front, the others when activated.
				foreach(TabPage tp in tpViewer.Controls)
				{
					tp.AppletId = VContext.InstanceId;
				
					switch (tp.Method)
					{
						case "Rule_swpLocation":
							result = tp.LoadContent(this.PagePath + "/Landscape/LANDViewer_Location.ascx");
						break;
					}
				}
			}

			ILandscape compLandscape = (ILandscape)this.CompList.GetByID( m_ASSET );
			if (compLandscape != null)
			{
				// Result is accumulated here, so a failed Location tab still lets the base load
				// run and both outcomes are returned.
				result += InitialLoad(compLandscape.AssetKey, 14);															
			}
			
			return result;
		}//protected override Result InitialLoad()

		protected override Result InitialLoad(string id)
		{
			Result result = Result.Success;
		
			result += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbAreaSizeUOM", "AREA");
			
			result += base.InitialLoad(id);

			return result;
		}

		public override Result DefaultUpdateRule() 
		{
			Result result = Result.Success;

			ILandscape compLandscape = (ILandscape)this.CompList.GetByID( m_ASSET );
			if (compLandscape != null)
			{
				// A duplicate unit ID is reported on EBUnitID and the update is skipped; result is
				// reset to Success so only the validation message shows.
				if (IsDuplicateID(compLandscape))
				{
					result = Result.Success;
					string error = "IDExists";
					result += LoadLocalString(ref error, "IDExists");								
					this.SetValidationMessage("EBUnitID", error);
				}
				else if (result.IsSuccess)
				{
					result = base.DefaultUpdateRule();
				}
			}
			return result;
		}

	#region rules

		/// <summary>
		/// Rule to activate the Location tab.
		/// </summary>
		/// <param name="keys">params object[] keys
		/// 		keys[0] - Id of the tabPane to be activated. </param>
		/// <returns>Result</returns>
		public Result Rule_swpLocation(params object[] keys) 
		{
			Result result = Result.Success;

			// keys[0] must be the tab pane's ID string; the cast throws if it is missing or not a
			// string. The other tab rules follow the same rule.
			result = FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Landscape/LANDViewer_Location.ascx");

			return result;
		}//public Result Rule_swpLocation(params object[] keys) 

		/// <summary>
		/// Rule to activate the Structural tab.
		/// </summary>
		/// <param name="keys">params object[] keys
		/// 		keys[0] - Id of the tabPane to be activated. </param>
		/// <returns>Result</returns>
		public Result Rule_swpStructural(params object[] keys) 
		{
			Result result = Result.Success;

			result = FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Landscape/LANDViewer_Structural.ascx");

			return result;
		}//public Result Rule_swpStructural(params object[] keys) 
		
		/// <summary>
		/// Rule to activate the Associated tab.
		/// </summary>
		/// <param name="keys">params object[] keys
		/// 		keys[0] - Id of the tabPane to be activated. </param>
		/// <returns>Result</returns>
		public Result Rule_swpAssociated(params object[] keys) 
		{
			Result result = Result.Success;

			result = FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Landscape/LANDViewer_Associated.ascx");
			// The Associated tab also loads the safety message collection, and its Result is added
			// to the tab load's.
			result += LoadSafetyMessageCollection();
			return result;
		}//public Result Rule_swpAssociated(params object[] keys) 

		/// <summary>
		/// Rule to activate the Vegetation tab.
		/// </summary>
		/// <param name="keys">params object[] keys
		/// 		keys[0] - Id of the tabPane to be activated. </param>
		/// <returns>Result</returns>
		public Result Rule_swpVegetation(params object[] keys) 
		{
			Result result = Result.Success;

			result = FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Landscape/LANDViewer_Vegetation.ascx");

			return result;
		}//public Result Rule_swpVegetation(params object[] keys) 

		/// <summary>
		/// Rule to activate the Irrigation tab.
		/// </summary>
		/// <param name="keys">params object[] keys
		/// 		keys[0] - Id of the tabPane to be activated. </param>
		/// <returns>Result</returns>
		public Result Rule_swpIrrigation(params object[] keys) 
		{
			Result result = Result.Success;

			result = FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Landscape/LANDViewer_Irrigation.ascx");

			return result;
		}//public Result Rule_swpIrrigation(params object[] keys) 

		/// <summary>
		/// Rule to activate the ChemicalApplication tab.
		/// </summary>
		/// <param name="keys">params object[] keys
		/// 		keys[0] - Id of the tabPane to be activated. </param>
		/// <returns>Result</returns>
		public Result Rule_swpChemicalApplication(params object[] keys) 
		{
			Result result = Result.Success;

			result = FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Landscape/LANDViewer_ChemicalApplication.ascx");

			return result;
		}//public Result Rule_swpChemicalApplication(params object[] keys) 

		/// <summary>
		/// Rule to activate the Attachment tab.
		/// </summary>
		/// <param name="keys">params object[] keys
		/// 		keys[0] - Id of the tabPane to be activated. </param>
		/// <returns>Result</returns>
		public Result Rule_swpAttach(params object[] keys) 
		{
			Result result = Result.Success;

			result = FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Landscape/LANDViewer_Attachment.ascx");

			return result;
		}//public Result Rule_swpAttach(params object[] keys) 
	
		/// <summary>
		/// Rule to activate the Comments tab.
		/// </summary>
		/// <param name="keys">params object[] keys
		/// 		keys[0] - Id of the tabPane to be activated. </param>
		/// <returns>Result</returns>
		public Result Rule_swpComments(params object[] keys) 
		{
			Result result = Result.Success;

			result = FillTab(this.VContext.SourceID, (string) keys[0], this.PagePath + "/Landscape/LANDViewer_Comments.ascx");

			return result;
		}//public Result Rule_swpComments(params object[] keys) 
		#endregion
	}//public class StreetLandscapeInfoViewerApplet : AssetInfoViewerApplet
}

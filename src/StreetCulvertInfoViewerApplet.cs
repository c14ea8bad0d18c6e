/*
 * Shows an existing street culvert in a tabbed viewer and saves edits to it. SetDefaultValues
 * registers a Culvert component under the key Culvert. InitView loads that component by asset key
 * and then opens StreetCulvertInfoViewer.aspx. InitialLoad tags the tab pages, loads the location
 * tab and then the asset data, and each Rule_swp method fills one tab with its own .ascx control.
 * DefaultUpdateRule refuses to save when IsDuplicateID reports the ID as taken.
 */
using System;
using System.Web;
using Welririx.Core;
using Welririx.Core.Reports;
using Welririx.Core.Sql;
using Welririx.Core.UOM;
using Welririx.Security;
using Welririx.Property;
using Welririx.UI.Web.Applets;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street 
{
	/// <summary>
	/// Summary description for StreetCulvertInfoViewerApplet.
	/// </summary>
	public class StreetCulvertInfoViewerApplet : AssetInfoViewerApplet
	{
		/// <summary>
		/// CompList key for the culvert. It matches StreetCulvertApplet.m_ASSET.
		/// </summary>
		const string m_ASSET = "Culvert";

		#region Public Properties
		protected override string m_APP_CREATESERVINSP
		{
			get{return "Welririx.AssetManagement.Street.CULCreateServiceInspApplet";}
		}

		protected override string m_APP_CREATEASSET
		{
			get{return "Welririx.AssetManagement.Street.StreetCulvertApplet";}
		}

		protected override string m_PAGE_INFOVIEWER
		{
			get{return PagePath + "/Culvert/StreetCulvertInfoViewer.aspx";}
		}
		#endregion

		#region Overridden Methods
		
		/// <summary>
		/// A failure in base.SetDefaultValues does not stop the Add. An exception opens the error
		/// box, and res stays as it was before the throw.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result res = Result.Success;
			try
			{
				res = base.SetDefaultValues();
				CompList.Add(this.NewComponent("Welririx.AssetManagement.Street.Culvert", this.Context.CurrentUser), m_ASSET);
			}
			catch(Exception exc){OpenErrorBox(exc);}
						
			return res;
		}		

		public override Result InitView(object objKey)
		{
			Result res = Result.Success;
			try
			{
				InitInfoViewer(objKey, m_ASSET);

				// objKey is converted to an int after InitInfoViewer has used it, and that key is
				// set on the component before LoadByKey runs.
				int assetKey = Converter.CastToInt(objKey);

				ICulvert thisComp = (ICulvert)CompList.GetByID(m_ASSET);
				thisComp.AssetKey = assetKey;
				res = thisComp.LoadByKey();
				if(res.IsSuccess)
				{
					// The window opens only after a successful load and is sized to this applet's
					// Width and Height. On failure a message box appears and the failed load
					// result is returned.
					res =  OpenWindow(PagePath + "/Culvert/StreetCulvertInfoViewer.aspx", this.Width, this.Height);
				}
				else
					OpenMessageBox("Could not open InfoViewer: failed to load street Culvert.");
			}
			catch(Exception exc){OpenErrorBox(exc);}
			
			return res;
		}

		protected override Result InitialLoad()
		{						
			Result res = Result.Success;
			// Every tab page is tagged with this applet's instance ID. Only the page whose Method
			// is Rule_swpLocation gets content at this point, the same control that
			// Rule_swpLocation loads.
			TabPane tab = (TabPane)FindControl("TPViewer");
			if(tab != null)
			{
				foreach(TabPage tp in tab.Controls)
				{
					tp.AppletId = VContext.InstanceId;
					switch(tp.Method)
					{
						case "Rule_swpLocation":
							res = tp.LoadContent(PagePath + "/Culvert/CULViewer_Location.ascx");
							break;
					}	
				}
			}

			ICulvert thisAsset = (ICulvert)CompList.GetByID(m_ASSET);
			if(thisAsset != null)
			{
				// The asset data load runs after the tabs and is skipped when no culvert is
				// registered. Its result is added to res.
				res += this.InitialLoad(thisAsset.AssetKey, 113);
			}
			return res;
		}
		
		/// <summary>
		/// Fills the six length UOM drop-downs, the same set StreetCulvertApplet loads, before
		/// calling the base load for id. All results are folded into res.
		/// </summary>
		protected override Result InitialLoad(string id)
		{
			Result res = Result.Success;

			res += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbHWaterWidthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbHWaterDepthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbTWWidthUOM", "LENGTH");
			res += LoadUOMDropDownBox("ddbTWDepthUOM", "LENGTH");
			
			res += base.InitialLoad(id);

			return res;
		}

		public override Result DefaultUpdateRule()
		{
			Result res = Result.Success;
			ICulvert thisComponent = (ICulvert)CompList.GetByID(m_ASSET);
			if(thisComponent != null)
			{
				// On a duplicate, res becomes Success plus the text lookup, the message appears
				// beside EBCulvertID, and the base update is skipped. Otherwise res is still
				// Success here, so the base update runs for any ID that is not a duplicate.
				if(IsDuplicateID(thisComponent))
				{
					res = Result.Success;
					string msg = "IDExists";
					res += this.LoadLocalString(ref msg, "IDExists");
					this.SetValidationMessage("EBCulvertID", msg);
				}
				else if(res.IsSuccess)
				{
					res = base.DefaultUpdateRule();			
				}
			}
			return res;
		}

		#endregion
				
		/// <summary>
		/// Each Rule_swp handler expects the tab key as a string in keys[0]. A call with no
		/// arguments throws IndexOutOfRangeException, and a non-string value throws
		/// InvalidCastException. The tab is filled from VContext.SourceID using a fixed control
		/// path.
		/// </summary>
		public Result Rule_swpLocation(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULViewer_Location.ascx");
			return res;
		}

		public Result Rule_swpStructural(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULViewer_Structural.ascx");
			return res;
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULViewer_Associated.ascx");
			// The safety messages load after the tab is filled, and their result is added to the
			// fill result.
			res += LoadSafetyMessageCollection();
			return res;
		}

		public Result Rule_swpInletInfo(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULViewer_InletInfo.ascx");
			return res;
		}

		public Result Rule_swpOutletInfo(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULViewer_OutletInfo.ascx");
			return res;
		}

		public Result Rule_swpAttach(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULViewer_Attachment.ascx");
			return res;
		}

		public Result Rule_swpComments(params object[] keys)
		{
			Result res = Result.Success;
			res = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Culvert/CULViewer_Comments.ascx");
			return res;
		}
	}
}

/*
 * A read-and-edit viewer for one Support asset. SetDefaultValues registers a Support component
 * under m_ASSET. InitView(objKey) loads that component by asset key and opens the viewer page only
 * when the load succeeds. InitialLoad stamps the applet's instance ID on every tab, loads the
 * location tab content up front, and then runs the base load with the Support asset type. The
 * Rule_swp methods fill each tab on demand with its own control, and DefaultUpdateRule blocks
 * saving a duplicate unit ID.
 */
namespace Welririx.AssetManagement.Street
{
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using Welririx.AssetManagement;
	using Welririx.Core;
	using Welririx.Common;
	using Welririx.Core.Business;
	using Welririx.Core.ID;
	using Welririx.IDGeneration;
	using Welririx.Logging;
	using Welririx.Logging.Audit;
	using Welririx.Messaging;
	using Welririx.Search;
	using Welririx.UI.Web;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.Events;
	using Welririx.UI.Web.Validation;

	/// <summary>
	/// Summary description for StreetSupportInfoViewerApplet.
	/// </summary>
	public class StreetSupportInfoViewerApplet : AssetInfoViewerApplet
	{
		/// <summary>
		/// These are applet names handed to the base class; the create-asset one points back at
		/// StreetSupportApplet.
		/// </summary>
		protected override string m_APP_CREATESERVINSP { get { return "Welririx.AssetManagement.Street.SUPCreateServiceInspApplet"; } } 
    
		protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.Street.StreetSupportApplet"; } }

		protected override string m_PAGE_INFOVIEWER { get { return PagePath + "/Support/StreetSupportInfoViewer.aspx"; } }

		private const string m_ASSET = "Support";
        
		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;

			try
			{
				result = base.SetDefaultValues ();

				// The component is created for the current user. If the creation throws, an error
				// box opens and the base result is returned.
				CompList.Add(NewComponent("Welririx.AssetManagement.Street.Support", Context.CurrentUser), m_ASSET);
			}
			catch (Exception e)
			{
				OpenErrorBox ( e );
			}

			return result;
		}

		public override Result InitView( object objKey )
		{
			Result result = Result.Success;

			try
			{
				// init info viewer
				InitInfoViewer(objKey, m_ASSET);

				int nAssetKey = Converter.CastToInt(objKey);

				ISupport oSupport = (ISupport)CompList.GetByID(m_ASSET);
				// If the component was not registered, this assignment throws, and the catch shows
				// it in an error box.
				oSupport.AssetKey = nAssetKey;

				result = oSupport.LoadByKey();

				if (result.IsSuccess)
				{
					// On a failed load, no window opens and the failed load result is returned.
					result = OpenWindow (PagePath + "/Support/StreetSupportInfoViewer.aspx", Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Street Support.");
				}
			}
			catch (Exception e)
			{
				OpenErrorBox (e);
			}
			return result;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			// set context on all tabs
			TabPane tp = ( TabPane ) FindControl( "TPViewer" );
			if( tp != null )
			{
				foreach( TabPage oTabPage in tp.Controls )
				{
					// Each tab gets this applet's instance ID. Only the tab whose Method is
					// Rule_swpLocation is loaded here; the others wait for their Rule methods.
					oTabPage.AppletId = VContext.InstanceId;
					switch( oTabPage.Method )
					{
						case "Rule_swpLocation":
							result = oTabPage.LoadContent( PagePath + "/Support/SUPViewer_Location.ascx" );
							break;
					}
				}
			}

			ISupport oSupport = (ISupport) CompList.GetByID( m_ASSET );

			if (oSupport != null)
			{
				// The base load runs only when the Support component is registered, with the
				// same asset type the create applet passes.
				result += InitialLoad(oSupport.AssetKey, (int)ASMParameterInfo.AssetTypeKeys.Support);
			}
			return result;
		}


		#region Rules
		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;

			ISupport oSupport = (ISupport) CompList.GetByID( m_ASSET );
			if (oSupport != null)
			{
				// The result is still Success at the else branch, so the base update runs whenever
				// the ID is not a duplicate.
				if (IsDuplicateID( oSupport ) )
				{
					result = Result.Success;

					string msg = "IDExists";
					result += LoadLocalString( ref msg, "IDExists" );

					SetValidationMessage("EBUnitID", msg); 
				}
				
				else if ( result.IsSuccess )
				{
					result = base.DefaultUpdateRule ();
				}
			}

			return result;
		}

		/// <summary>
		/// keys[0] must be the tab ID as a string; an empty keys array or a non-string value
		/// throws. The method name matches the Method value tested in InitialLoad.
		/// </summary>
		public Result Rule_swpLocation(params object [] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPViewer_Location.ascx");
			return result;
		}

		public Result Rule_swpStructural(params object [] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPViewer_Structural.ascx");
			return result;
		}

		public Result Rule_swpAssociated(params object [] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPViewer_Associated.ascx");
			// After filling the associated tab, the safety message collection is reloaded and its
			// result is added to the fill result.
			result += LoadSafetyMessageCollection();
			return result;
		}

		public Result Rule_swpInformation(params object [] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPViewer_Information.ascx");
			return result;
		}

		public Result Rule_swpAttach(params object [] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPViewer_Attachment.ascx");
			return result;
		}

		public Result Rule_swpComments(params object [] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/Support/SUPViewer_Comments.ascx");
			return result;
		}

		#endregion Rules
	}
}

/*
 * Shows an existing street appurtenance in a tabbed viewer window and saves edits to it.
 * SetDefaultValues registers a StreetAppurtenance component for the current user. InitView loads
 * that component by asset key and opens the viewer page only if the load succeeds. InitialLoad
 * tags every tab with this applet's instance id, fills the location tab at once and runs the keyed
 * base load. The Rule_swp methods each fill one tab from its control file. DefaultUpdateRule
 * refuses a save whose unit ID clashes.
 */
using System;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Mapping;
using Welririx.Core;
using Welririx.Core.Query.Base;
using Welririx.Core.Query.Building;
using Welririx.Core.Query;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Resources;



namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Asset Info Viewer
	/// </summary>
	public class StreetAppurtenanceInfoViewerApplet : AssetInfoViewerApplet
	{
		private const string m_ASSET = "StreetAppurtenance";

		/// <summary>
		/// These type names reach the base as strings, so a renamed applet class is not caught at
		/// compile time.
		/// </summary>
		protected override string m_APP_CREATESERVINSP
		{
			get { return "Welririx.AssetManagement.Street.APPCreateServiceInspApplet"; }
		}

		protected override string m_APP_CREATEASSET
		{
			get { return "Welririx.AssetManagement.Street.StreetAppurtenanceApplet"; }
		}

		protected override string m_PAGE_INFOVIEWER
		{
			get { return PagePath + "/Appurtenance/StreetAppurtenanceInfoViewer.aspx"; }
        }

        protected override Result SetDefaultValues()
        {
            Result res = Result.Success;

            try
            {
                // If the base throws, res stays Success. If registering the component throws, res
                // keeps the base result. Either way the error box is shown.
                res = base.SetDefaultValues();

                CompList.Add(NewComponent("Welririx.AssetManagement.Street.StreetAppurtenance", Context.CurrentUser), m_ASSET);

            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }

            return res;
        }

		public override Result InitView(object objKey)
		{
			Result res = Result.Success;

			try
			{
				InitInfoViewer(objKey, m_ASSET);
				
				int intObjKey = Converter.CastToInt(objKey);

				// This relies on SetDefaultValues having registered the component. A null result
				// throws on the next line and ends in the catch's error box.
				IStreetAppurtenance appurtenance = (IStreetAppurtenance)CompList.GetByID(m_ASSET);
				appurtenance.AssetKey = intObjKey;
				res = appurtenance.LoadByKey();
				if (res.IsSuccess)
				{
					//Load appropriate view 
					res = OpenWindow(PagePath + "/Appurtenance/StreetAppurtenanceInfoViewer.aspx", Width, Height);
				}
				else
				{
					// error occures. Return to HomePage
					OpenMessageBox("Could not open InfoViewer: failed to load Street Appurtenance.");
				}
			}
			catch (Exception e)
			{
				OpenErrorBox(e);	
			}

			return res;
		} 
 
		protected override Result InitialLoad()
		{
			Result res = Result.Success;

			TabPane tpViewer = (TabPane)FindControl("TPViewer");
			if (tpViewer != null) 
			{
				// Set AppletId property for several TabPages to fill them later
				foreach (TabPage page in tpViewer.Controls) 
				{
					page.AppletId = this.VContext.InstanceId;
					switch (page.Method) 
					{
						case "Rule_swpLocation":
							res = page.LoadContent(PagePath + "/Appurtenance/APPViewer_Location.ascx");
							break;
					}
				}
			}

			IStreetAppurtenance ass = (IStreetAppurtenance)CompList.GetByID(m_ASSET);
            if (ass != null)
            {
                // The keyed overload runs only when the component is present, and 16 is passed
                // through unchanged, as in StreetAppurtenanceApplet.
                res += InitialLoad(ass.AssetKey, 16);
            }

            return res;
        } // InitialLoad
                  
        protected override Result InitialLoad(string id)
        {
            // The six UOM drop-downs are loaded before base.InitialLoad(id). Every one gets length
            // units except the area box, and their IDs match the fields of APPViewer_Structural.
            Result res = Result.Success;

            // load the UOM for values on the structural views
            // Load the Length UnitOfMeasure dropdown
            res += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");

            // Load the Width UnitOfMeasure dropdown
            res += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");

            // Load the Height UnitOfMeasure dropdown
            res += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");

            // Load the Diameter UnitOfMeasure dropdown
            res += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");

            // Load the Area UnitOfMeasure dropdown
            res += LoadUOMDropDownBox("ddbAreaUOM", "AREA");

            res += LoadUOMDropDownBox("ddbMountingHeightUOM", "LENGTH");

            res += base.InitialLoad(id);

            return res;
		}

        /// <summary>
        /// Save the Appurtenance
        /// </summary>
        /// <returns></returns>
        public override Result DefaultUpdateRule()
        {
            Result res = Result.Success;

            IStreetAppurtenance appurtenance = (IStreetAppurtenance)CompList.GetByID(m_ASSET);
            if (appurtenance != null)
            {
                // A clashing unit ID posts the localized message under EBUnitID and returns
                // Success without saving. With no component registered, nothing is saved either.
                if (IsDuplicateID(appurtenance))
                {
                    res = Result.Success;
                    string strMessage = "IDExists";
                    res += LoadLocalString(ref strMessage, "IDExists");
                    SetValidationMessage("EBUnitID", strMessage);
                }
                else if (res.IsSuccess)
                {
                    res = base.DefaultUpdateRule();
                }
            }
            return res;
        } // DefaultUpdateRule

        #region Tab manipulation rules

        public Result Rule_swpLocation(params object[] keys)
        {
            Result res = Result.Success;

            // keys[0] must be a string naming the tab to fill. An empty keys array throws
            // IndexOutOfRangeException, and a non-string throws InvalidCastException.
            res = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Appurtenance/APPViewer_Location.ascx");

            return res;
        }

        public Result Rule_swpStructural(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Appurtenance/APPViewer_Structural.ascx");

            return res;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Appurtenance/APPViewer_Associated.ascx");
            // This is the only tab rule that also loads the safety-message collection. The control
            // it fills declares the gdSafetyMessage grid.
            res += LoadSafetyMessageCollection();
            return res;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Appurtenance/APPViewer_Attachment.ascx");

            return res;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result res = Result.Success;

            res = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/Appurtenance/APPViewer_Comments.ascx");

            return res;
        }
        #endregion // Tab manipulation rules

    }
}

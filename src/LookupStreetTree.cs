/*
 * Search applet for tree assets. It tells the shared asset lookup base which asset type and
 * business component to use, and points the view at the street tree lookup control. After a search
 * it switches the results to the List tab. Its activity popup pair stores the ID of the requesting
 * control in session when the popup opens, then reads that ID back when the popup closes to write
 * the chosen value into the same control, so open must come before close.
 */
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street
{
	public class LookupStreetTree : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		public LookupStreetTree()
		{}
		
		public const string m_ASSET = "Tree";
		
		protected override string AssetMoniker
		{ get {return "Welririx.AssetManagement.Street.Tree";} }

		protected override Welririx.Core.Result SetDefaultValues()
		{
            return base.SetDefaultValues(m_ASSET);
		}

        /// <summary>
        /// Scoping the key by applet instance keeps two open instances from overwriting each
        /// other's pending popup source.
        /// </summary>
        protected string SessionPopupSource
        { get { return VContext.InstanceId + "_SOURCE"; } }

		// Initial view set
		public override Result InitView()
		{
            return base.InitView(PagePath + "/Tree/StreetTreeLookup.ascx");
		}

		protected override Welririx.Core.Result InitialLoad()
		{
            Welririx.Core.Result rc = Result.Success;
            rc += base.InitialLoad();
            return rc;
		}

        /// <summary>
        /// calls the popup for activity definitions
        /// </summary>
        /// <returns></returns>
        public Result ActivityDefinitionPopupSearch()
        {
            Result rc = Result.Success;

            VContext.Session[SessionPopupSource] = VContext.SourceID;
            rc = CallChildApplet("Welririx.WorkManagement.ActivityDefnPopupApplet", ActivityDefinitionPopupClosed);

            return rc;
        }

        /// <summary>
        /// sets the TreeTrimActivity property
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public Result ActivityDefinitionPopupClosed(params object[] val)
        {
            // If the popup returns no value, or no source is stored, this returns success without
            // changing anything. The key is removed before the control is set, so a repeated close
            // callback has no effect.
            if (val != null && val.Length > 0 && VContext.Session[SessionPopupSource] != null)
            {
                string sourceName = (string)VContext.Session[SessionPopupSource];
                VContext.Session.Remove(SessionPopupSource);

                return SetControlValue(sourceName, val[0]);
            }
            else
                return Result.Success;
        }

		public override Result PerformSearch()
		{
            // Queues a client command that selects the List tab of the search tab pane before the
            // base search runs; the pane ID here must match the rendered control ID.
            this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch ();
		}
	}
}

/*
 * Search applet for bridge assets. It names the bridge component type, seeds defaults with the
 * asset name "Bridge" and loads the bridge lookup control as its view; otherwise it defers to
 * AssetLookupBaseApplet.
 */
namespace Welririx.AssetManagement.Street
{
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.AssetManagement;
	using Welririx.Utility;
	using Welririx.UI.Web.Controls;

	public class LookupStreetBridge : AssetLookupBaseApplet
    {
        public const string m_ASSET = "Bridge";

        protected override string AssetMoniker
        {
            get { return "Welririx.AssetManagement.Street.Bridge"; }
        }
        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            return base.InitView( PagePath + "/Bridge/StreetBridgeLookup.ascx" );
        }

        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            res += base.InitialLoad();

            return res;
        }

        public override Result PerformSearch()
        {
            // Queues a command that switches the search tab pane to its List tab, then runs the
            // base search.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));

            return base.PerformSearch();
        }

    }
}

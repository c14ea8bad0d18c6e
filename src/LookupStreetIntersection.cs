/*
 * Looks up street intersection assets through AssetLookupBaseApplet. It supplies the Intersection
 * asset name and component moniker, renders the intersection lookup control, and switches to the
 * results tab before each search.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
    public class LookupStreetIntersection : AssetLookupBaseApplet
    {
        public const string m_ASSET = "Intersection";

        protected override string AssetMoniker
        {   get { return "Welririx.AssetManagement.Street.Intersection";  }   }

        protected override Core.Result SetDefaultValues()
        {
            // The base defaults are keyed by the m_ASSET constant, "Intersection".
            return base.SetDefaultValues( m_ASSET );
        }

        public override Core.Result InitView()
        {
            return base.InitView( PagePath + "/Intersection/StreetIntersectionLookup.ascx" );
        }

        protected override Core.Result InitialLoad()
        {
            // Only adds the base Result onto Success, so the load behaves exactly like the base.
            Core.Result result = Core.Result.Success;
            result += base.InitialLoad();
            return result;
        }

        public override Core.Result PerformSearch()
        {
            // Adds a page command that sets the tab pane with client ID _ctl0_gdSearchTabPane to
            // its List tab, then returns the inherited search's Result.
            Page.AddCommand(new Welririx.UI.Web.Controls.CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }
    }
}

/*
 * Sidewalk search applet. It gives the shared asset lookup base the asset name "Sidewalk" and the
 * Sidewalk moniker, loads the sidewalk lookup control as its view, and switches to the List tab on
 * each search.
 */
using Welririx.Core.Business;
using Welririx.Core.Workflow;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Property.Business;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	public class LookupStreetSidewalk:Welririx.AssetManagement.AssetLookupBaseApplet 
	{
		public const string m_ASSET = "Sidewalk";

		protected override string AssetMoniker
		{
			get{return "Welririx.AssetManagement.Street.Sidewalk";}
		}

		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

		public override  Result InitView()
		{
			return base.InitView(PagePath + "/Sidewalk/StreetSidewalkLookup.ascx");
		}			

		protected override Result InitialLoad()
		{
			Result retObj  = Result.Success;
			
			retObj += base.InitialLoad();
			//no additional control
			
			return retObj ; 
		}
		
	
		public override Result PerformSearch()
		{
			//set to list tab
			base.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));			
			return base.PerformSearch();
		}
	}
}

/*
 * Runs the street sign lookup. It gives the base lookup applet the sign asset type and the path of
 * the lookup control. On search it brings the list tab of the results grid forward. It then reads
 * two street segment fields from the page and turns each one that is not blank into an equality
 * filter. The filters are added independently, so the base search gets none, one or both of them.
 */
using System;
using System.Collections.Generic;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Formula;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core.Util;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for LookupStreetSign.
	/// </summary>
	public class LookupStreetSign : AssetLookupBaseApplet
	{
		public const string m_ASSET = "StreetSign";
		protected override string AssetMoniker { get { return "Welririx.AssetManagement.Street.StreetSign"; } }

		#region 1 CONFIG

		protected override Result SetDefaultValues() { return base.SetDefaultValues(m_ASSET); }

		#endregion 1 CONFIG

		#region 2 EXEC

		public override Result InitView()
		{
			return base.InitView(PagePath + "/Sign/StreetSignLookup.ascx");
		}

        public override Result PerformSearch()
		{
            // The tab pane ID is the rendered ID of a control. If the grid or its container is
            // renamed in the markup, this command no longer finds the list tab.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));

            // Both values are found by partial control ID, so the containing segment control may
            // sit at any depth. The second lookup name differs from the first only by its trailing
            // 2.
            string sStreetID = GetControlValContaining<string>("ACStreetSegment_ebSegmentID");
            string sSegmentID = GetControlValContaining<string>("ACStreetSegment_ebSegmentID2");

            DBOperativeCollection dbOps = new DBOperativeCollection();

            // Null, empty and whitespace-only values add no filter. If both boxes hold "  ", dbOps
            // stays empty and the base search receives no segment conditions.
            if (!String.IsNullOrWhiteSpace(sStreetID))
            {
                dbOps.Add(new IDOperativeByCommonID("AssetManagement.Street"
                                , "StreetSign.StreetSegment.ID"
                                , ComparisonOperator.Equality, sStreetID));
            }
            if (!String.IsNullOrWhiteSpace(sSegmentID))
            {
                dbOps.Add(new IDOperativeByCommonID("AssetManagement.Street"
                                , "StreetSign.StreetSegment.ID2"
                                , ComparisonOperator.Equality, sSegmentID));
            }

            return base.PerformSearch(dbOps, false);
        }

		#endregion 2 EXEC
	}
}

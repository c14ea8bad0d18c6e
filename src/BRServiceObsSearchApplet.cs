/*
 * Searches bridge inspection-type observations belonging to one inspection type. PerformSearch
 * builds a single where condition on the parent key and passes it to the base search, then merges
 * the base Result into its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Street {
    /// <summary>
    /// Contains methods is responsible for search the Service Inspection Type Observation
    /// related to Street Bridge
    /// </summary>
    public class BRServiceObsSearchApplet : AssetObsSearchApplet {
        #region Property Overridden
        protected override string m_MONIKER {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeObservation";
            }
        }
        protected override string m_BIND {
            get {
                return "BRServiceInspectionTypeObservation";
            }
        }
        #endregion

        #region Methods Overridden
        /// <summary>
        /// performing the query
        /// </summary>
        public override Result PerformSearch() {
            Result result = Result.Success;

            // The condition compares the path
            // BRServiceInspectionTypeObservation.InspectionType.InspectionType with m_ParentKey,
            // so only observations of the parent inspection type are matched. The path begins with
            // the same name that m_BIND returns.
            DBOperativeCollection whereOperatives = new DBOperativeCollection();
            whereOperatives.Add(new IDOperativeByCommonID(
                                    "AssetManagement.Street",
                                    "BRServiceInspectionTypeObservation.InspectionType.InspectionType",
                                    m_ParentKey));

            // The base search receives the extra condition. Its Result is combined with the
            // initial Success through the Result += operator and then returned.
            result += base.PerformSearchAddingWhereOps(whereOperatives);
            return result;
        }
        #endregion
    }
}

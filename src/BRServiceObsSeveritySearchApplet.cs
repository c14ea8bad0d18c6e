/*
 * Searches bridge observation severities for one inspection type, optionally narrowed to one
 * observation code. The inspection type is reached through each severity's observation definition.
 * PerformSearch builds the where conditions and hands them to the base search.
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
    /// Contains methods is responsible for search the Service Inspection Type Observation Severities
    /// related to Street Bridge
    /// </summary>
    public class BRServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet {
        #region Property Overridden
        protected override string m_MONIKER {
            get {
                return "Welririx.AssetManagement.Street.BRServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_BIND {
            get {
                return "BRServiceInspectionTypeObSeverity";
            }
        }
        #endregion

        #region Methods Overridden
        /// <summary>
        /// performing the query to retieve all the servierity definitions
        /// </summary>
        public override Result PerformSearch() {
            Result result = Result.Success;

            // The inspection-type path runs through ObservationDefinitionKey, so the match is made
            // via the severity's observation definition rather than on a field of the severity
            // itself.
            DBOperativeCollection whereOperatives = new DBOperativeCollection();
            whereOperatives.Add(new IDOperativeByCommonID(
                                    "AssetManagement.Street",
                                    "BRServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType",
                                    m_ParentKey));

            // A null, empty or blank code adds no second condition. For example, an m_ObsCode of "
            // " trims to empty and leaves only the parent-key filter. A non-blank code such as "
            // A1 " is compared as given, without trimming.
            if(m_ObsCode != null && m_ObsCode.Trim() != "") {
                whereOperatives.Add(new IDOperativeByCommonID(
                                        "AssetManagement.Street",
                                        "BRServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode",
                                        m_ObsCode));
            }

            // Either both conditions or just the parent-key condition go to the base search, and
            // its Result is merged into the local one.
            result += base.PerformSearchAddingWhereOps(whereOperatives);
            return result;
        }
        #endregion
    }
}

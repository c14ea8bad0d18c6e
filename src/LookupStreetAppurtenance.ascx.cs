/*
 * Implements the street-appurtenance search. StreetAppurtenanceLookup is the code-behind of the
 * search form, with criteria boxes for ID, type, area, district, location, ownership, map, roadway
 * range with units and status, and a results grid tied to a map coordinator.
 * LookupStreetAppurtenance is the applet that drives it. It sets defaults for the
 * StreetAppurtenance asset and loads the form's .ascx in InitView. Before each search it queues a
 * command that switches to the List tab, then leaves the query itself to AssetLookupBaseApplet.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core.Query.Base;
using Welririx.Core.Query;
using Welririx.Search;
using Welririx.Text;
using Welririx.Workflow;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Data;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Help;
using Welririx.UI.Web.Mapping;
using Welririx.UI.Web.Styles;
using Welririx.UI.Web.Tree;
using Welririx.Core.Business;
using Welririx.Core.Data.Access;
using Welririx.Core.Mapping;
using Welririx.Core.Resources;

namespace Welririx.AssetManagement.Street 
{
    /// <summary>
    /// The class is abstract, so ASP.NET creates it only through the class generated from its
    /// markup.
    /// </summary>
    public abstract class StreetAppurtenanceLookup : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBAppID;
        protected Welririx.UI.Web.Controls.EditBox EBAppType;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        protected Welririx.UI.Web.Controls.EditBox ebDescription;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected Welririx.UI.Web.Controls.EditBox ebRoadwayID;
        protected Welririx.UI.Web.Controls.EditBox ebRWFrom;
        protected Welririx.UI.Web.Controls.DropDownBox ddbFromUom;
        protected Welririx.UI.Web.Controls.EditBox ebRWTo;
        protected Welririx.UI.Web.Controls.DropDownBox ddbToUom;
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

        private void Page_Load(object sender, System.EventArgs e)
        {

        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP .NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }

    public class LookupStreetAppurtenance : AssetLookupBaseApplet
    {
        /// <summary>
        /// This key is passed to the base SetDefaultValues. Because it is a public const, its value
        /// is compiled into any code that refers to it.
        /// </summary>
        public const string m_ASSET = "StreetAppurtenance";

        protected override string AssetMoniker
        {
            // Full type name returned to the base lookup. It is the same string the other applets
            // here pass to NewComponent.
            get { return "Welririx.AssetManagement.Street.StreetAppurtenance"; }
        }

        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            // Path of the search form, relative to PagePath; the file name matches the
            // StreetAppurtenanceLookup class above.
            return base.InitView(PagePath + "/Appurtenance/StreetAppurtenanceLookup.ascx");
        }

        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            // load the Asset tab
            res += base.InitialLoad();

            return res;
        }

        public override Result PerformSearch()
        {
            // Set the "List" tab as the current tab and show it first after performing a search
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));

            return base.PerformSearch();
        }
    }
}

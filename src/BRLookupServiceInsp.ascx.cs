using System;

namespace Welririx.AssetManagement.Street {

    /// <summary>
    ///		Summary Information for the BRLookupServiceInsp
    /// </summary>
    public class BRLookupServiceInsp : System.Web.UI.UserControl{
        #region UI Elements
        /// <summary>
        /// These fields are bound by name to the controls in the .ascx markup, so each name has to
        /// match a control ID.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.AssetControl acAsset;
        protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
        protected Welririx.UI.Web.Controls.SearchRange srCompDate;
        protected Welririx.UI.Web.Controls.Grid gLookupInsp;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        #endregion

        #region EventHandlers
        private void Page_Load(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// OnInit
        /// </summary>
        protected override void OnInit(EventArgs e) {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The designer hooks are wired up before the base init runs, so the Load handler is in
            // place when the control loads.
            base.OnInit(e);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}

/*
 * Street light lookup applet built on AssetLookupBaseApplet. It supplies the asset type string and
 * component moniker to the base, points the view at a search control, and after each search queues
 * a command that switches the tab pane to its List tab. It also runs a contractor lookup.
 * OnSelectContractor opens a child lookup applet seeded with the contractor box value and passes
 * OnContractorPopupClosed as the close callback. That callback loads the chosen identity and
 * writes its contractor ID back into the same box.
 */
namespace Welririx.AssetManagement.Street {
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

	using Welririx.Common;
	using Welririx.Core;
    using Welririx.Core.Business;
	using Welririx.Core.Validation;
    using Welririx.Data;
	using Welririx.Extensibility;
    using Welririx.Productivity;
	using Welririx.Property;
	using Welririx.Resources;
	using Welririx.Security;
    using Welririx.UI.Web;
	using Welririx.UI.Web.Collections;

	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.Events;
    using Welririx.UI.Web.Services;
    using Welririx.User.Preferences;

	public class LookupStreetLight: AssetLookupBaseApplet {
        /// <summary>
        /// This asset type name is handed to base.SetDefaultValues. The moniker below gives the
        /// full component name for the same asset.
        /// </summary>
        public const string m_ASSET = "StreetLight";
        
        protected override string AssetMoniker {
            get { return( "Welririx.AssetManagement.Street.StreetLight" ); }
        }

        protected override Result SetDefaultValues() {
            return( base.SetDefaultValues( m_ASSET ) );
        }


		public override Result InitView() {
            // The control path is base.PagePath plus a fixed relative path, so moving the search
            // control breaks the view.
            return( base.InitView( base.PagePath + "/Light/StreetLightLookup.ascx" ) );   // displays search control
		}



        /// <summary>
        /// Required initial instantiation.
        /// </summary>
        /// <returns></returns>
        protected override Result InitialLoad() {            
            // res starts as Success and the base outcome is combined into it with +=, so a failure
            // in base.InitialLoad comes back to the caller.
            Result res = Result.Success;
            res += base.InitialLoad();
            return res;
        }

        /// <summary>
        /// Preserving this override. After the base class has done its thing
        /// the current tab should change from "Search" to "List"
        /// </summary>
        /// <returns></returns>
        public override Result PerformSearch() {

            // The tab command is queued before base.PerformSearch runs and targets the pane by its
            // literal ID. If that ID or the "List" tab name changes, the view stays on the Search
            // tab.
            Page.AddCommand(
                new CmdSetCurrentTab( "_ctl0_gdSearchTabPane", "List" ) );

            return base.PerformSearch();
        }       


		public Result OnSelectContractor() {
			Result result = Result.Success; 
			// The control value is cast to string, so it must hold a string or null. It becomes
			// the child applet's argument, and the same "EBContractor" fragment is used when
			// writing the result back.
			string contractorID = (string)GetControlValContaining("EBContractor");			
			result = CallChildApplet("Welririx.Resources.ContractorLookupApplet", new EventDelegate(OnContractorPopupClosed), contractorID); 
			return result;
		}

		public Result OnContractorPopupClosed(params object[] val) {
			Result result = Result.Success;
            // val[0] is unboxed to int, so a missing or non-int first argument throws. A value of
            // -1 skips the update and leaves the contractor box unchanged.
            int identityKey = (int)val[0];
			if (identityKey != - 1) {
				// A ContactIdentity component is created by name, given the returned key and
				// loaded. Its ContractorId then replaces the contractor box value.
				IContactIdentity identity = (IContactIdentity)NewComponent("Welririx.Resources.ContactIdentity");
				identity.IdentityKey = identityKey;
				identity.LoadByKey();
				SetControlValueContaining("EBContractor", identity.ContractorId);
			}
			return result; 
		}
    }

}

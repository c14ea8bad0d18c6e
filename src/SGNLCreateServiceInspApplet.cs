/*
 * Configures the shared service inspection creation applet for Street Signal assets. It overrides
 * base class properties to supply the page path, display name, asset type key, access group path,
 * and the monikers of the SGNL business objects and follow-on applets. Most overrides are plain
 * string constants, so the compiler does not check the namespace-qualified names against real
 * types. A renamed class therefore needs its string changed here and in every sibling applet that
 * repeats it. SetDefaultValues adds five SGNL components to whatever component list the base
 * builds.
 */
namespace Welririx.AssetManagement.Street {
	//##ModuleId=3B35A1E0310E
	public class SGNLCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
	{
		//##ModuleId=3B35A1E00ED6
		protected override string m_PAGE_CREATESERVINSP
		{
			//##ModuleId=3B35A1E00EE4
			get{return this.PagePath + "/Signal/SGNLCreateServiceInspection.aspx";}
		}
		//##ModuleId=3B35A1E00F30
		protected override string m_PAGE_CREATESERVINSPNAME	
		{
			//##ModuleId=3B35A1E00F3E
			get{return "SGNLCreateServiceInspection.aspx";}
		}

		//##ModuleId=3B35A1E00FA5
		protected override string m_ASSETNAME
		{
			//##ModuleId=3B35A1E00FB3
			get{return "Street Signal";}
		}
        //##ModuleId=3B2A9B4902E1
        protected override string m_ASSETTYPE
        {
            // Lower-case asset type key. It is a different string from the display text in
            // m_ASSETNAME, so changing one does not change the other.
            get { return "streetsignal"; }
        }
		//##ModuleId=3B35A1E0102E
        protected override string m_InspTypeAccessGroupPath
        {
            // The trailing slash is part of the value. The same path string appears in
            // SGNLUpdateServiceInspApplet and SGNLServiceInspTypeInfoApplet, so all three should
            // change together.
            get { return "Asset Management/Street/Signal/Inspections/"; }
        }

        //##ModuleId=3B35A1E010BE
        protected override string m_MON_SERVINSPTYPE
        {
            //##ModuleId=3B35A1E010CB
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionType"; }
        }

        //##ModuleId=3B35A1E0113D
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            //##ModuleId=3B35A1E0114A
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeDetail"; }
        }

        //##ModuleId=3B35A1E011B9
        protected override string m_MON_SERVINSP
        {
            //##ModuleId=3B35A1E011C6
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspection"; }
        }

        //##ModuleId=3B35A1E01235
        protected override string m_MON_INDXHIST
        {
            //##ModuleId=3B35A1E01242
            get { return "Welririx.AssetManagement.Street.SGNLIndexHistory"; }
        }

        //##ModuleId=3B35A1E012C9
        protected override string m_MON_SERVINSPTYPEINDX
        {
            //##ModuleId=3B35A1E012D6
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeIndex"; }
        }

        //##ModuleId=3B35A1E01369
        protected override string m_MON_SERVINSPTYPEOBS
        {
            //##ModuleId=3B35A1E01376
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObservation"; }
        }

        //##ModuleId=3B35A1E013F9
        protected override string m_MON_SERVINSPTYPESEV
        {
            //##ModuleId=3B35A1E01406
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionTypeObSeverity"; }
        }

        //##ModuleId=3B35A1E01489
        protected override string m_MON_SERVINSPOBS
        {
            //##ModuleId=3B35A1E01496
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionObservation"; }
        }


		//##ModuleId=3B35A1E01519
		protected override string m_MON_SAMPLEUNIT
		{
			//##ModuleId=3B35A1E01526
			get { return "Welririx.AssetManagement.Street.SGNLInspectionSampleUnit"; }
		}

		//##ModuleId=3B35A1E015A1
		protected override string m_APP_INFOVIEWER
		{
			//##ModuleId=3B35A1E015AF
            get { return "Welririx.AssetManagement.Street.SGNLUpdateServiceInspApplet"; }
		}

		//##ModuleId=3B35A1E01629
		protected override string m_APP_INFOBUTTON
		{
			//##ModuleId=3B35A1E01637
            get { return "Welririx.AssetManagement.Street.SGNLOpenInstructionApplet"; }
		}
		//##ModuleId=3B35A1E016B1
		protected override string m_APP_SEVERSEARCH
		{
			//##ModuleId=3B35A1E016BF
            get { return "Welririx.AssetManagement.Street.SGNLServiceObsSeveritySearchApplet"; }
		}
		//##ModuleId=3B35A1E01739
		protected override string m_APP_OBSSEARCH
		{
			//##ModuleId=3B35A1E01747
            get { return "Welririx.AssetManagement.Street.SGNLServiceObsSearchApplet"; }
		}
		//##ModuleId=3B35A1E017C1
		protected override string m_APP_COMPTYPESEARCH
		{
			//##ModuleId=3B35A1E017CF
            get { return "Welririx.AssetManagement.Street.SGNLCompTypeSearchApplet"; }
		}
		//##ModuleId=3B35A1E01857
		protected override Welririx.Core.Result SetDefaultValues() {
			// The base defaults run first, and their Result is what this method returns. The
			// additions below run even when that Result is a failure, and their own outcomes are
			// not checked.
			Welririx.Core.Result resultObj = base.SetDefaultValues();
			// Each SGNL object is registered by moniker under a short name.
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Street.SGNLIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionType", "ServiceInspType");
			// The observation collection and the single observation get separate entries,
			// ServiceInspObservations and ServiceInspObservation, each with its own moniker.
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Street.SGNLServiceInspectionObservation", "ServiceInspObservation");
			return resultObj;
		}

		//##ModuleId=3B35A1E018E7
		public SGNLCreateServiceInspApplet()
		{}

	}
}

/*
 * Configures the inherited service-inspection observation create applet for street segments. Every
 * property override returns a fully qualified SEG class name, and the default-values step adds one
 * component entry after the base class has set its own.
 */
namespace Welririx.AssetManagement.Street
{
	using Welririx.Core;
	using Elixir;
	using Welririx.Navigation;
	using Welririx.Searching;
	using Welririx.Common;
	using Welririx.Common.Data;
	using Welririx.Common.Query;
	using Welririx.Common.Search;
	using Welririx.Persistence;
	using Welririx.Logging;
	using Welririx.Security;
	using Welririx.AssetManagement;
	using Welririx.AssetManagement.Street;

	
	public class SEGCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet 
	{
		/// <summary>
		/// The seven overrides below return fixed type-name strings only. A string that stops
		/// matching a real class still compiles, so a renamed SEG class has to be renamed here by
		/// hand.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{ get { return "Welririx.AssetManagement.Street.SEGServiceObsSeveritySearchApplet";	}	}
		protected override string m_APP_OBSSEARCH
		{ get { return "Welririx.AssetManagement.Street.SEGServiceObsSearchApplet";	}	}
		protected override string m_APP_COMPTYPESEARCH
		{ get { return "Welririx.AssetManagement.Street.SEGCompTypeSearchApplet";	}	}
		protected override string m_MON_SERVINSPTYPEOBS
		{ get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeObservation";	}	}
		protected override string m_MON_SERVINSPTYPESEV
		{ get { return "Welririx.AssetManagement.Street.SEGServiceInspectionTypeObSeverity";	}	}
		protected override string m_MON_SERVINSP
		{ get { return "Welririx.AssetManagement.Street.SEGServiceInspection";	}	}
		protected override string m_MON_SAMPLEUNIT
		{ get { return "Welririx.AssetManagement.Street.SEGInspectionSampleUnit";	}	}

		/// <summary>
		/// Default Values
		/// </summary>
		protected override Result SetDefaultValues() {
			// Base defaults are set first, and their Result is the one returned; the CompList
			// addition below does not change it.
			Result resultStatus = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Street.SEGServiceInspectionObservation", "ServiceInspObservation");
			return resultStatus;
		}

	}
}

/*
 * Holds the street sign versions of the shared inspection-type applets. Each class supplies only
 * monikers, linked applet names, the asset type or access group values, and extra component list
 * entries. The rest is inherited. The classes refer to each other by name strings: the type-detail
 * page creates details through SIGNCreateServiceTypeDetailApplet, which in turn opens
 * SIGNServiceDetailPopApplet. The observation info applet opens SIGNServiceObsDetailPopApplet
 * instead.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Formula;
using Welririx.Core.Util;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.Core.GIS;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Street
{
	public class SIGNServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		#region 1 CONFIG

		/// <summary>
		/// This fixed access group key and the path on the next line are returned as a pair. The
		/// path must stay equal to the one in SIGNCreateServiceInspApplet.
		/// </summary>
		protected override int	m_InspTypeParentAccessGroupKey { get { return 4009; } }
		protected override string	m_InspTypeAccessGroupPath { get { return "Asset Management/Street/Sign/Inspections/"; } }
		protected override string	m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Street.SIGNServiceInspectionType"; } }

		protected override Result SetDefaultValues()
		{
			Result thisResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionType", "InspType");
			// Both the single inspection type and its collection are registered, under InspType
			// and InspTypes, so the view can bind a chosen row and the full list.
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionTypeCollection", "InspTypes");
			return thisResult;
		}
		#endregion 1 CONFIG
	}

	/// <summary>
	/// Only the component list differs from the base. Monikers and linked applets are those of
	/// AssetServInspTypeDetailApplet.
	/// </summary>
	public class SIGNServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		#region 1 CONFIG

		protected override Result SetDefaultValues()
		{
			Result thisResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionType", "InspType");
			return thisResult;
		}

		#endregion 1 CONFIG
	}

	public class SIGNServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		#region 1 CONFIG

		/// <summary>
		/// Must match the asset type 20 used by SIGNInspectionTypeApplet and
		/// SIGNLookupServiceInspApplet.
		/// </summary>
		protected override int		m_AssetType {get {return 20;}}

		protected override string	m_MON_SERVINSPNDX { get {return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeIndex";} }

		protected override Result SetDefaultValues()
		{
			Result thisResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionTypeIndexCollection", "InspIndexes");
			return thisResult;
		}

		#endregion 1 CONFIG
	}

	public class SIGNServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		#region 1 CONFIG

		protected override string	m_APP_CREATESERVDETAIL { get {return "Welririx.AssetManagement.Street.SIGNCreateServiceTypeDetailApplet";} }

		protected override Result SetDefaultValues()
		{
			Result thisResult = base.SetDefaultValues();
			// The detail collection is bound as DetailLinks. New entries are created through the
			// applet named in m_APP_CREATESERVDETAIL.
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionTypeDetailCollection", "DetailLinks");
			return thisResult;
		}

		#endregion 1 CONFIG
	}

	public class SIGNCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		#region 1 CONFIG
		protected override string m_MON_SERVINSPTYPEDETAIL { get {return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeDetail";} }
		/// <summary>
		/// Opens the inspection detail popup. The observation info applet below opens the
		/// observation popup instead.
		/// </summary>
		protected override string	m_APP_SERVDETAILPOP { get{return "Welririx.AssetManagement.Street.SIGNServiceDetailPopApplet"; } }
		#endregion 1 CONFIG

		#region 2 EXEC

		protected override Result SetDefaultValues()
		{
			Result thisResult = base.SetDefaultValues();
			// Same moniker and binding name as SIGNServiceDetailPopApplet registers.
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionDetail", "ServiceInspDetail");
			return thisResult;
		}

		#endregion 2 EXEC
	}

	public class SIGNServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		#region 1 CONFIG

		protected override string m_MON_SERVINSPTYPEOBS { get{ return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObservation"; } }
		protected override string m_APP_SERVDETAILPOP { get{return "Welririx.AssetManagement.Street.SIGNServiceObsDetailPopApplet"; } }

		protected override Result SetDefaultValues()
		{
			Result thisResult = base.SetDefaultValues();
			// The binding names come from the base class members m_CL_SERVINSPTYPEOBS and
			// m_CL_OBSERVATION rather than literals, so they always equal what the base code looks
			// up.
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObservation", m_CL_OBSERVATION);
			return thisResult;
		}

		#endregion 1 CONFIG
	}

	public class SIGNServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		#region 1 CONFIG

		protected override Result SetDefaultValues()
		{
			Result thisResult = base.SetDefaultValues();
			// Registers the single observation under InspTypeObs. This is a different name from
			// the one the info applet uses for the same moniker.
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObservation", "InspTypeObs");
			return thisResult;
		}

		#endregion 1 CONFIG
	}

	public class SIGNServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		#region 1 CONFIG

		protected override string m_MON_SERVINSPTYPEOBSEV { get{ return "Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObSeverity"; } }

		protected override Result SetDefaultValues()
		{
			Result thisResult = base.SetDefaultValues();
			// Severities are bound as a collection named ObsSeverity. The single severity moniker
			// is given by m_MON_SERVINSPTYPEOBSEV.
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return thisResult;
		}

		#endregion 1 CONFIG
	}

	public class SIGNServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		#region 1 CONFIG

		protected override string m_MON_SERVTYPES { get {return "Welririx.AssetManagement.Street.SIGNServiceInspectionType"; } }

		protected override Result SetDefaultValues()
		{
			Result thisResult = base.SetDefaultValues();
			// Registered under InspType, the same name the type info and type detail applets use.
			CompList.Add("Welririx.AssetManagement.Street.SIGNServiceInspectionType", "InspType");
			return thisResult;
		}

		#endregion 1 CONFIG
	}
}

/*
 * Searches tree observation severities for the inspection type in m_ParentKey, narrowed to one
 * observation code when m_ObsCode is set. PerformSearch collects the filters and passes them to
 * the inherited PerformSearchAddingWhereOps.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Management;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Applet;
using Welririx.Core.Business;
using Welririx.AssetManagement.AssetCommon;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for TRServiceObsSeveritySearchApplet.
	/// </summary>
	public class TRServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		protected override string			m_MONIKER
		{
			get 
			{
				return "Welririx.AssetManagement.Street.TRServiceInspectionTypeObSeverity";
			}
		}
		protected override string			m_BIND
		{
			get 
			{
				return "TRServiceInspectionTypeObSeverity";
			}
		}

		public override Result PerformSearch()
		{
			Result result = Result.Success;

			// Every filter added to this collection is passed together in the single call below.
			DBOperativeCollection moOpCollection = new DBOperativeCollection();
			//restrict search to category
			moOpCollection.Add ( new IDOperativeByCommonID ( "AssetManagement.Street", "TRServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey ) );
			// Null, empty or blank codes add no filter, so "  " searches by inspection type only.
			// A code such as " A1" is passed as is, untrimmed.
			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				moOpCollection.Add ( new IDOperativeByCommonID ( "AssetManagement.Street", 
					"TRServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode) );
			}
			
			result += PerformSearchAddingWhereOps ( moOpCollection );
			
			return result;
		}

	}
}

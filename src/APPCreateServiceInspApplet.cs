/*
 * Configures the inherited create-service-inspection applet for street appurtenance. The property
 * overrides supply the page path, the asset labels, the access-group path, and the type names of
 * the components and companion applets that the inherited flow uses. SetDefaultValues then adds
 * appurtenance component names, each mapped to a short alias, to the component list. Every applet
 * name here is a class in this namespace, so renaming one of those classes means changing the
 * matching string in this file.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Message;
using Welririx.Core.Security;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPCreateServiceInspApplet.
	/// </summary>
	public class APPCreateServiceInspApplet : AssetManagement.AssetCreateServiceInspApplet
	{
		/// <summary>
		/// Builds the full path on the inherited PagePath. The next property returns just the file
		/// name, so keep the two in step if the page is renamed.
		/// </summary>
		protected	override	string	m_PAGE_CREATESERVINSP				{	get	{	return		PagePath + "/Appurtenance/APPCreateServiceInspection.aspx"	;	}	}
		protected	override	string	m_PAGE_CREATESERVINSPNAME			{	get	{	return				 "APPCreateServiceInspection.aspx"	;	}	}
		/// <summary>
		/// These are two spellings of the asset kind, a readable label and a lowercase token.
		/// Change both together.
		/// </summary>
		protected	override	string	m_ASSETNAME							{	get	{	return				 "Street Appurtenance"	;	}	}
		protected	override	string	m_ASSETTYPE							{	get	{	return				 "streetappurtenance"	;	}	}
											
		/// <summary>
		/// Keep the trailing slash. The identical string appears in APPUpdateServiceInspApplet and
		/// APPServiceInspTypeInfoApplet, so change all three together.
		/// </summary>
		protected	override	string	m_InspTypeAccessGroupPath			{	get	{	return				 "Asset Management/Street/Appurtenance/Inspections/"	;	}	}
		protected	override	string	m_MON_SERVINSPTYPE					{	get	{	return				 "Welririx.AssetManagement.Street.APPServiceInspectionType"	;	}	}
		protected	override	string	m_MON_SERVINSPTYPEDETAIL			{	get	{	return				 "Welririx.AssetManagement.Street.APPServiceInspectionTypeDetail"	;	}	}
		protected	override	string	m_MON_SERVINSP						{	get	{	return				 "Welririx.AssetManagement.Street.APPServiceInspection"	;	}	}
		protected	override	string	m_MON_INDXHIST						{	get	{	return				 "Welririx.AssetManagement.Street.APPIndexHistory"	;	}	}
		protected	override	string	m_MON_SERVINSPTYPEINDX				{	get	{	return				 "Welririx.AssetManagement.Street.APPServiceInspectionTypeIndex"	;	}	}
		protected	override	string	m_MON_SERVINSPTYPEOBS				{	get	{	return				 "Welririx.AssetManagement.Street.APPServiceInspectionTypeObservation"	;	}	}
		protected	override	string	m_MON_SERVINSPTYPESEV				{	get	{	return				 "Welririx.AssetManagement.Street.APPServiceInspectionTypeObSeverity"	;	}	}
		protected	override	string	m_MON_SERVINSPOBS					{	get	{	return				 "Welririx.AssetManagement.Street.APPServiceInspectionObservation"	;	}	}
		protected	override	string	m_MON_SAMPLEUNIT						{	get	{	return				 "Welririx.AssetManagement.Street.APPInspectionSampleUnit"	;	}	}
		/// <summary>
		/// The info viewer is APPUpdateServiceInspApplet in this namespace. The string must match
		/// that class's full name exactly.
		/// </summary>
		protected	override	string	m_APP_INFOVIEWER					{	get	{	return				 "Welririx.AssetManagement.Street.APPUpdateServiceInspApplet"	;	}	}
		protected	override	string	m_APP_INFOBUTTON					{	get	{	return				 "Welririx.AssetManagement.Street.APPOpenInstructionApplet"	;	}	}
		protected	override	string	m_APP_SEVERSEARCH					{	get	{	return				 "Welririx.AssetManagement.Street.APPServiceObsSeveritySearchApplet"	;	}	}
		protected	override	string	m_APP_OBSSEARCH						{	get	{	return				 "Welririx.AssetManagement.Street.APPServiceObsSearchApplet"	;	}	}
		protected	override	string	m_APP_COMPTYPESEARCH				{	get	{	return				 "Welririx.AssetManagement.Street.APPCompTypeSearchApplet"	;	}	}
													
															
		/// <summary>
		/// Runs the base defaults first so its entries already exist, then appends five
		/// moniker-to-alias pairs. The Add calls produce no Result, so the base result is returned
		/// unchanged.
		/// </summary>
		protected	override	Result	SetDefaultValues	()
		{
			Result	result	=	base.SetDefaultValues();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspection",						"ServiceInsp"				);
			// This collection moniker uses the same IndexHistories alias that
			// APPUpdateServiceInspApplet registers, so macros see one name in both applets.
			this.CompList.Add("Welririx.AssetManagement.Street.APPIndexHistoryCollection",				"IndexHistories"			);
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionType",					"ServiceInspType"			);
			// Both the observation collection and a single observation are registered, under a
			// plural alias and a singular alias.
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionObservationCollection",				"ServiceInspObservations"	);
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionObservation",					"ServiceInspObservation"	);
			//****************************************************************************************************

			return result;
		}
	}
}

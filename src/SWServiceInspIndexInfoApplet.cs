/*
 * Adapts the generic inspection index info applet to sidewalks. It supplies a fixed asset type
 * number and the sidewalk inspection-type index type name, and adds a CompList entry for the index
 * collection.
 */
using System.Web;
using Welririx.AssetManagement.Street;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Persistence;
using Welririx.Core.SmartIDs;
using Welririx.Utility;
using Welririx.UI.Web;
using Welririx.UI.Web.WebServer;
using Welririx.UI.Web.WebServer.Applets;
using Welririx.UI.Web.WebServer.Schema;
using Welririx.UI.Web.Controls;
using Welririx.Common.Constants;
using Welririx.Common;

using Welririx.AssetManagement;
using Welririx.Security;


namespace Welririx.AssetManagement.Street {
	public class SWServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet 
		{
		#region custom member variables
		/// <summary>
		/// Returns the same constant as m_AssetType in SWLookupServiceInspApplet.
		/// </summary>
		protected override int m_AssetType
		{
			get {
					return 97;
				}
		}

		protected override string m_MON_SERVINSPNDX
		{
			get {  return "Welririx.AssetManagement.Street.SWServiceInspectionTypeIndex" ; }
		}

		#endregion

		#region Overloading AssetInfoApplet


		/// <summary>
		/// Registers the collection type, under InspIndexes, rather than the single index type that
		/// m_MON_SERVINSPNDX names. The base Result passes through unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result rslt = base.SetDefaultValues();   // Call base class first to initialize CompList

			CompList.Add("Welririx.AssetManagement.Street.SWServiceInspectionTypeIndexCollection", "InspIndexes");

			return rslt;
		}

		#endregion
	}
}

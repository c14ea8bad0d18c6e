/*
 * Checks the tree inspection observation screen. Each test's constructor stores two inspection
 * types with their observations, severities and component types, adds an inspection of the first,
 * and starts its update applet. Tests open the observation child applet from it and fill it by
 * entering bound paths or by choosing rows in the search applets it opens. They then check what is
 * saved, what the searches offer and which entries are refused.
 */
using System.Collections.Generic;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Core.Business;
using Welririx.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Enterprise.Tests
{
	/// <summary>Observations recorded on a service inspection through the observation screen and its searches.</summary>
	public class ObservationTests
	{
		private const string Street = "Welririx.AssetManagement.Street.";
		private readonly Site m_site = new Site();
		/// <summary>
		/// The update applet of the inspection made in the constructor; each test opens
		/// observations from it.
		/// </summary>
		private readonly ChildVisualApplet m_update;

		/// <summary>
		/// A tree inspection of the type "Annual" (observations DEAD with LOW and HIGH, LEAN with MILD;
		/// component type BRANCH) beside the type "Other" (CRACK; ROOT), open in its update applet.
		/// </summary>
		public ObservationTests()
		{
			int annual = AddType("Annual", "BRANCH", "DEAD", "LOW", "HIGH", null, "LEAN", "MILD", null);
			AddType("Other", "ROOT", "CRACK", "DEEP", null);
			TRServiceInspection inspection = new TRServiceInspection();
			inspection.InspTypeKey = annual;
			inspection.AssetID = "T-1";
			// The inspection must be stored first, since the update applet is started with its
			// InspectionNumber.
			Assert.True(inspection.Add().IsSuccess);
			m_update = m_site.Start(Street + "TRUpdateServiceInspApplet", inspection.InspectionNumber);
			m_site.Host.TakePendingUrl();
		}

		/// <summary>Stores a tree type with a component type and observations, each followed by its severities and null.</summary>
		private static int AddType(string name, string component, params string[] observations)
		{
			TRServiceInspectionType type = new TRServiceInspectionType();
			type.ID = name;
			type.AssetType = 36;
			Assert.True(type.Add().IsSuccess);
			TRServiceInspectionTypeComp comp = new TRServiceInspectionTypeComp();
			comp.InspTypeKey = type.InspTypeKey;
			comp.ComponentTypeCode = component;
			comp.Add();
			// Example: for "DEAD", "LOW", "HIGH", null, "LEAN", "MILD", null, the outer loop adds
			// DEAD at 0, and the inner loop adds LOW and HIGH and stops on the null at 3. The
			// outer step then moves to LEAN at 4, MILD follows, and the null at 6 ends it. Each
			// observation's run must end in null, else the inner loop reads past the array.
			for (int i = 0; i < observations.Length; i++)
			{
				TRServiceInspectionTypeObservation observation = new TRServiceInspectionTypeObservation();
				observation.InspTypeKey = type.InspTypeKey;
				observation.ID = observations[i];
				observation.Add();
				// Shares i with the outer loop, so afterwards i stands on the closing null and the
				// outer increment steps past it.
				for (i++; observations[i] != null; i++)
				{
					TRServiceInspectionTypeObSeverity severity = new TRServiceInspectionTypeObSeverity();
					severity.ObservationKey = observation.ObservationKey;
					severity.ID = observations[i];
					severity.Add();
				}
			}
			return type.InspTypeKey;
		}

		private ChildVisualApplet OpenObservation()
		{
			m_update.RunRule("CreateObservation", "BtnCreateObservation");
			return m_site.Opened();
		}

		/// <summary>Opens a search from the observation screen's box and lists what it offers.</summary>
		private ChildVisualApplet Search(ChildVisualApplet observation, string rule, string box, List<string> offered)
		{
			observation.RunRule(rule, box);
			ChildVisualApplet search = m_site.Opened();
			search.RunRule("PerformSearch", "BtnSearch");
			// Result rows may be of different component types, so the value is read by reflection:
			// ID where the row has one, else ComponentTypeCode.
			foreach (object found in (List<object>)search.CompList.GetByID("SearchResults"))
				offered.Add((string)(found.GetType().GetProperty("ID") ?? found.GetType().GetProperty("ComponentTypeCode")).GetValue(found, null));
			return search;
		}

		/// <summary>Chooses the value in a search opened from the observation screen, as its grid's Choose does.</summary>
		private void Choose(ChildVisualApplet observation, string rule, string box, string grid, string column, string value)
		{
			ChildVisualApplet search = Search(observation, rule, box, new List<string>());
			// Builds the one-column state the search page's grid would post; selecting the row
			// holding the value and running SelectResult from it hands the choice back to the
			// observation.
			GridState found = Site.Grid(search, grid, "SearchResults", "gc:" + column);
			found.SelectedRows.Add(Site.Row(found, value));
			search.RunRule("SelectResult", found.ID);
		}

		private static ServiceInspectionObservation Entered(ChildVisualApplet observation)
		{ return (ServiceInspectionObservation)observation.CompList.GetByID("ServiceInspObservation"); }

		[Fact]
		public void ObservationIsRecordedWithItsSeverityAndComponentTypeAndListedOnTheInspection()
		{
			ChildVisualApplet observation = OpenObservation();
			Choose(observation, "FindObservation", "EBObservation", "ctl00$gdObservations", "ID", "DEAD");
			Choose(observation, "FindSeverity", "EBSeverity", "ctl00$gdSeverities", "ID", "HIGH");
			Choose(observation, "FindComponentType", "EBComponentType", "ctl00$gdComponentTypes", "ComponentTypeCode", "BRANCH");
			Assert.True(observation.RunRule("SaveObservation", "BtnSave").IsSuccess);

			TRServiceInspectionObservation stored = ComponentStore.Find<TRServiceInspectionObservation>(typeof(TRServiceInspectionObservation), null)[0];
			// The stored observation carries all three choices, and the update applet's list shows
			// it under the same key.
			Assert.Equal(new[] { "DEAD", "HIGH", "BRANCH" }, new[] { stored.ObservationID, stored.SeverityID, stored.ComponentTypeCode });
			ServiceInspectionObservation listed = (ServiceInspectionObservation)((OwnedComponentCollection)m_update.CompList.GetByID("ServiceInspObservations"))[0];
			Assert.Equal(stored.InspObservationKey, listed.InspObservationKey);
		}

		[Fact]
		public void SearchesOfferOnlyTheTypesObservationsSeveritiesAndComponentTypes()
		{
			ChildVisualApplet observation = OpenObservation();
			List<string> offered = new List<string>();
			Search(observation, "FindObservation", "EBObservation", offered).RunRule("Cancel", "BtnCancel");
			Assert.Equal(new[] { "DEAD", "LEAN" }, offered);

			// Severities are offered for the observation already entered: DEAD gives LOW and HIGH
			// but not LEAN's MILD.
			Site.Enter(observation, "ServiceInspObservation.ObservationID", "DEAD");
			offered.Clear();
			Search(observation, "FindSeverity", "EBSeverity", offered).RunRule("Cancel", "BtnCancel");
			Assert.Equal(new[] { "LOW", "HIGH" }, offered);

			offered.Clear();
			Search(observation, "FindComponentType", "EBComponentType", offered);
			// Only the component type of the inspection's own type is offered, not ROOT of Other.
			Assert.Equal(new[] { "BRANCH" }, offered);
		}

		[Fact]
		public void ObservationOrSeverityNotOfTheTypeIsRefused()
		{
			ChildVisualApplet observation = OpenObservation();
			// CRACK belongs to the type Other, not to this inspection's Annual.
			Site.Enter(observation, "ServiceInspObservation.ObservationID", "CRACK");
			observation.RunRule("SaveObservation", "BtnSave");
			Assert.Equal("The inspection type has no such observation", observation.ValidationMessages["EBObservation"]);

			Site.Enter(observation, "ServiceInspObservation.ObservationID", "DEAD");
			// MILD is a severity of LEAN, so it is refused for DEAD.
			Site.Enter(observation, "ServiceInspObservation.SeverityID", "MILD");
			observation.RunRule("SaveObservation", "BtnSave");
			Assert.Equal("The observation has no such severity", observation.ValidationMessages["EBSeverity"]);
			// Neither refused save stored an observation.
			Assert.Empty(ComponentStore.Find<TRServiceInspectionObservation>(typeof(TRServiceInspectionObservation), null));
		}
	}
}

/*
 * Drives the street inspection-type applets the way their pages would. Each test starts a kind's
 * type applet by class name and runs rules as button clicks. It then takes the child applet each
 * click opened from the site, fills its bound paths or grid rows, and saves. Assertions read both
 * the applets' component lists and the stored components.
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
	/// <summary>Setting up inspection types through the applets that every kind's subclasses name.</summary>
	public class InspectionTypeTests
	{
		/// <summary>
		/// Namespace prefix of the applet class names; Types appends a kind code such as TR and the
		/// applet name.
		/// </summary>
		private const string Street = "Welririx.AssetManagement.Street.";
		/// <summary>
		/// xUnit builds a new instance of the class for each test, so each test works in its own
		/// Site.
		/// </summary>
		private readonly Site m_site = new Site();

		private ChildVisualApplet Types(string prefix)
		{
			ChildVisualApplet types = m_site.Start(Street + prefix + "InspectionTypeApplet");
			// Takes the page URL that the start leaves pending, as the start page does before
			// redirecting to it.
			m_site.Host.TakePendingUrl();
			return types;
		}

		private void AddType(ChildVisualApplet types, string name)
		{
			types.RunRule("AddType", "BtnAddType");
			// The click opens the type's edit applet as a child; the name goes into its
			// InspType.ID path and the save must succeed.
			ChildVisualApplet info = m_site.Opened();
			Site.Enter(info, "InspType.ID", name);
			Assert.True(info.RunRule("SaveType", "BtnSave").IsSuccess);
		}

		private static ServiceInspectionType Listed(ChildVisualApplet types, int row)
		{ return (ServiceInspectionType)((ComponentFilterCollection)types.CompList.GetByID("InspTypes"))[row]; }

		/// <summary>Adds a row to the grid of the applet's page (its collection), as the page's Add does, and saves it.</summary>
		private static void AddRow(ChildVisualApplet applet, string bind, string saveRule, params string[] columnsAndValues)
		{
			// columnsAndValues alternates column and value: ("ID", "HEALTH", "Maximum", "5") gives
			// columns "gc0:ID" and "gc1:Maximum" with values "HEALTH" and "5". An odd last
			// argument is dropped by the halving.
			string[] columns = new string[columnsAndValues.Length / 2];
			object[] values = new object[columns.Length];
			for (int i = 0; i < columns.Length; i++)
			{
				columns[i] = "gc" + i + ":" + columnsAndValues[2 * i];
				values[i] = columnsAndValues[2 * i + 1];
			}
			GridState grid = Site.Grid(applet, "ctl00$gd", bind, columns);
			grid.AddedRows.Add(Site.Row(grid, values));
			// The add runs through RunGridCommand, the call the page makes for a grid command that
			// names no rule; the applet's save rule then stores the rows.
			applet.RunGridCommand(grid, "add", grid.ID);
			Assert.True(applet.RunRule(saveRule, "BtnSave").IsSuccess);
		}

		private static List<T> All<T>() where T : class
		{ return ComponentStore.Find<T>(typeof(T), null); }

		[Fact]
		public void TypeIsSetUpWithItsDetailIndexObservationSeverityAndComponent()
		{
			ChildVisualApplet types = Types("TR");
			AddType(types, "Annual");
			// The opened type is the one whose parts the later buttons set up; the final
			// assertions check that each part carries its key.
			types.RunRule("OpenType", "gdTypes", Listed(types, 0).InspTypeKey);

			types.RunRule("Indexes", "BtnIndexes");
			AddRow(m_site.Opened(), "InspIndexes", "SaveIndexes", "ID", "HEALTH", "Maximum", "5");
			types.RunRule("Observations", "BtnObservations");
			AddRow(m_site.Opened(), "InspTypeObservations", "SaveObservations", "ID", "CRACK");
			types.RunRule("OpenObservation", "gdObservations", All<TRServiceInspectionTypeObservation>()[0].ObservationKey);
			types.RunRule("ObservationDetail", "BtnObservationDetail");
			ChildVisualApplet observation = m_site.Opened();
			// A required EditBox is put on the page so SaveObservation reports the required-value
			// message under its ID while no value is entered.
			observation.Page.Controls.Add(new EditBox { ID = "EBObservationID", Required = true });
			observation.RunRule("SaveObservation", "BtnSave");
			Assert.Equal("A value is required.", observation.ValidationMessages["EBObservationID"]);
			((EditBox)observation.Page.FindControl("EBObservationID")).Value = "CRACKS";
			// Both the box and the bound path get the new ID, so the second save passes and the
			// types applet sees it.
			Site.Enter(observation, "InspTypeObs.ID", "CRACKS");
			observation.RunRule("SaveObservation", "BtnSave");
			Assert.Equal("CRACKS", ((ServiceInspectionTypeObservation)types.CompList.GetByID("ServInspTypeObs")).ID);
			types.RunRule("Severities", "BtnSeverities");
			AddRow(m_site.Opened(), "ObsSeverity", "SaveSeverities", "ID", "HIGH", "Rank", "3");
			types.RunRule("Components", "BtnComponents");
			AddRow(m_site.Opened(), "InspType.Comps", "SaveComponents", "ComponentTypeCode", "TRUNK");

			// Detail pages go three applets deep: the list opens a link, the link's box opens the
			// detail editor, and the saved detail comes back into the link before the link is
			// saved.
			types.RunRule("DetailPages", "BtnDetailPages");
			ChildVisualApplet pages = m_site.Opened();
			pages.RunRule("AddDetailPage", "BtnAddDetailPage");
			ChildVisualApplet link = m_site.Opened();
			link.RunRule("ChooseDetailPage", "EBDetailID");
			ChildVisualApplet detail = m_site.Opened();
			Site.Enter(detail, "ServiceInspDetail.ID", "SAFETY");
			detail.RunRule("SaveDetailPage", "BtnSave");
			Assert.Equal("SAFETY", ((ServiceInspectionDetail)link.CompList.GetByID("ServiceInspDetail")).ID);
			link.RunRule("SaveLink", "BtnSave");

			int type = All<TRServiceInspectionType>()[0].InspTypeKey;
			Assert.Equal(type, All<TRServiceInspectionTypeIndex>()[0].InspTypeKey);
			Assert.Equal(type, All<TRServiceInspectionTypeComp>()[0].InspTypeKey);
			Assert.Equal("SAFETY", All<TRServiceInspectionTypeDetail>()[0].DetailID);
			Assert.Equal(All<TRServiceInspectionTypeObservation>()[0].ObservationKey, All<TRServiceInspectionTypeObSeverity>()[0].ObservationKey);
		}

		[Fact]
		public void TypesOfOneKindAreNotListedUnderAnother()
		{
			AddType(Types("TR"), "Annual");
			// A TR type must not appear in a LGHT list, while a fresh TR applet still lists it.
			Assert.Empty((ComponentFilterCollection)Types("LGHT").CompList.GetByID("InspTypes"));
			Assert.Single((ComponentFilterCollection)Types("TR").CompList.GetByID("InspTypes"));
		}

		[Fact]
		public void TakenNameIsRefusedAndADeletedTypeTakesItsPartsWithIt()
		{
			ChildVisualApplet types = Types("TR");
			AddType(types, "Annual");
			types.RunRule("AddType", "BtnAddType");
			ChildVisualApplet taken = m_site.Opened();
			Site.Enter(taken, "InspType.ID", "Annual");
			taken.RunRule("SaveType", "BtnSave");
			// The duplicate name is refused with a message on the name box, and no second type is
			// stored.
			Assert.Equal("Another inspection type of this asset type has this name.", taken.ValidationMessages["EBTypeID"]);
			Assert.Single(All<TRServiceInspectionType>());

			types.RunRule("OpenType", "gdTypes", Listed(types, 0).InspTypeKey);
			types.RunRule("Observations", "BtnObservations");
			AddRow(m_site.Opened(), "InspTypeObservations", "SaveObservations", "ID", "CRACK");
			types.RunRule("OpenObservation", "gdObservations", All<TRServiceInspectionTypeObservation>()[0].ObservationKey);
			types.RunRule("Severities", "BtnSeverities");
			AddRow(m_site.Opened(), "ObsSeverity", "SaveSeverities", "ID", "HIGH");

			// An observation removed in the grid takes its severities with it.
			types.RunRule("Observations", "BtnObservations");
			AddRow(m_site.Opened(), "InspTypeObservations", "SaveObservations", "ID", "SPLIT");
			types.RunRule("OpenObservation", "gdObservations", All<TRServiceInspectionTypeObservation>()[1].ObservationKey);
			types.RunRule("Severities", "BtnSeverities");
			AddRow(m_site.Opened(), "ObsSeverity", "SaveSeverities", "ID", "LOW");
			types.RunRule("Observations", "BtnObservations");
			ChildVisualApplet observations = m_site.Opened();
			ComponentCollection rows = (ComponentCollection)observations.CompList.GetByID("InspTypeObservations");
			// Removes the second observation, SPLIT, straight from the collection, as deleting its
			// grid row would.
			rows.Remove(rows[1]);
			observations.RunRule("SaveObservations", "BtnSave");
			// Only CRACK's severity HIGH remains, so SPLIT's LOW went with it.
			Assert.Equal("HIGH", Assert.Single(All<TRServiceInspectionTypeObSeverity>()).ID);
			types.RunRule("DeleteType", "BtnDeleteType");
			// Deleting the type also removes its observations and their severities.
			Assert.Empty(All<TRServiceInspectionType>());
			Assert.Empty(All<TRServiceInspectionTypeObservation>());
			Assert.Empty(All<TRServiceInspectionTypeObSeverity>());
		}
	}
}

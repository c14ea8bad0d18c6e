/*
 * Drives the service-inspection applets of street assets through the same rules their pages run,
 * each test on a fresh database from its own Site. CreateFromViewer first defines an "Annual"
 * inspection type for an asset kind and then opens the create applet from that asset's viewer. As
 * a result, every inspection a test saves names a type that exists. Saved inspections are read
 * back straight from ComponentStore. Later steps reopen them through the lookup applet to update
 * and delete them, and check that an inspection of another kind with the same number is left
 * alone.
 */
using System.Collections.Generic;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace Enterprise.Tests
{
	/// <summary>Service inspections of an asset: created from its viewer, looked up, updated and deleted.</summary>
	public class ServiceInspectionTests
	{
		private const string Street = "Welririx.AssetManagement.Street.";
		/// <summary>
		/// xUnit builds a new class instance for each test, so each test gets its own Site and with
		/// it its own database file.
		/// </summary>
		private readonly Site m_site = new Site();

		/// <summary>An inspection type "Annual" of the kind, and the create applet opened from the asset's viewer.</summary>
		private ChildVisualApplet CreateFromViewer(string prefix, string viewerApplet, int assetKey)
		{
			// The prefix picks the kind's own type applet: for the tree kind, "TR" gives the
			// moniker ending in TRInspectionTypeApplet.
			ChildVisualApplet types = m_site.Start(Street + prefix + "InspectionTypeApplet");
			types.RunRule("AddType", "BtnAddType");
			ChildVisualApplet info = m_site.Opened();
			Site.Enter(info, "InspType.ID", "Annual");
			info.RunRule("SaveType", "BtnSave");
			ChildVisualApplet viewer = m_site.Start(Street + viewerApplet, assetKey);
			// Drops the page URL that starting the viewer leaves, so that Opened reads the URL of
			// the applet the create rule opens.
			m_site.Host.TakePendingUrl();
			viewer.RunRule("CreateServiceInspection", "BtnCreateInspection");
			return m_site.Opened();
		}

		/// <summary>A tree with an inspection type of its kind, and the create applet opened from its viewer.</summary>
		private ChildVisualApplet CreateFromViewer()
		{
			m_site.Create("StreetTree", "Tree", "T-1");
			return CreateFromViewer("TR", "StreetTreeInfoViewerApplet", Site.Stored(Street + "Tree", "T-1").AssetKey);
		}

		private static List<TRServiceInspection> Stored()
		{ return ComponentStore.Find<TRServiceInspection>(typeof(TRServiceInspection), null); }

		[Fact]
		public void InspectionIsCreatedOnTheAssetOnlyWithATypeOfItsKind()
		{
			ChildVisualApplet create = CreateFromViewer();
			Assert.Equal("T-1", ((ServiceInspection)create.CompList.GetByID("ServiceInsp")).AssetID);
			Site.Enter(create, "ServiceInsp.InspTypeID", "Weekly");
			create.RunRule("SaveInspection", "saveButton");
			// A type name not defined for this kind fails the save, with the message on the type
			// box. The "Annual" type defined for the tree kind is what lets the next save pass.
			Assert.Equal("No inspection type of this kind has this name.", create.ValidationMessages["inspTypeEditBox"]);
			Site.Enter(create, "ServiceInsp.InspTypeID", "Annual");
			Site.Enter(create, "ServiceInsp.Crew", "Crew A");
			create.RunRule("SaveInspection", "saveButton");
			TRServiceInspection stored = Stored()[0];
			// The inspection is stored against the tree's asset key, not its unit ID.
			Assert.Equal(Site.Stored(Street + "Tree", "T-1").AssetKey, stored.AssetKey);
			Assert.Equal("Crew A", stored.Crew);
			Assert.Contains("/AppletView.aspx", m_site.Host.TakePendingUrl());
		}

		[Fact]
		public void InspectionIsLookedUpUpdatedAndDeleted()
		{
			ChildVisualApplet create = CreateFromViewer();
			Site.Enter(create, "ServiceInsp.InspTypeID", "Annual");
			create.RunRule("SaveInspection", "saveButton");
			m_site.Host.TakePendingUrl();

			// A sidewalk inspection has the same number and keeps its own usage and schedule rows.
			m_site.Create("StreetSidewalk", "Sidewalk", "S-1");
			ChildVisualApplet sidewalk = CreateFromViewer("SW", "StreetSidewalkInfoViewerApplet", Site.Stored(Street + "Sidewalk", "S-1").AssetKey);
			Site.Enter(sidewalk, "ServiceInsp.InspTypeID", "Annual");
			sidewalk.RunRule("SaveInspection", "saveButton");
			ServiceInspection other = (ServiceInspection)sidewalk.CompList.GetByID("ServiceInsp");
			// The sidewalk inspection gets the same number as the tree's, so every lookup by
			// number below must also tell the two kinds apart.
			Assert.Equal(Stored()[0].InspectionNumber, other.InspectionNumber);
			other.ResourceUsages.Add(other.ResourceUsages.NewItem());
			other.Schedules.Add(other.Schedules.NewItem());
			// These rows share the inspection number with the tree inspection; the empty checks
			// further down show that the tree's update applet does not pick them up.
			other.Save();

			ChildVisualApplet lookup = m_site.Start(Street + "TRLookupServiceInspApplet");
			Site.Enter(lookup, "Search.AssetID", "T-1");
			lookup.RunRule("PerformSearch", "BtnSearch");
			Assert.Single((List<object>)lookup.CompList.GetByID("SearchResults"));
			m_site.Host.TakePendingUrl();
			// The row argument of OpenInspection is the inspection number, and the rule opens the
			// update applet for it.
			lookup.RunRule("OpenInspection", "gLookupInsp", Stored()[0].InspectionNumber);
			ChildVisualApplet update = m_site.Opened();
			Site.Enter(update, "ServiceInsp.SafetyNotes", "Cones");
			// Grid state as the page posts it: the control ID, the bound collection and
			// "column:bind" pairs. The row below fills IndexID and Value in that order.
			GridState readings = Site.Grid(update, "ctl00$GridIndexes", "IndexHistories", "gcIndexID:IndexID", "gcValue:Value");
			readings.AddedRows.Add(Site.Row(readings, "HEALTH", "4"));
			update.RunGridCommand(readings, "add", readings.ID);
			Assert.Empty(((ServiceInspection)update.CompList.GetByID("ServiceInsp")).ResourceUsages);
			Assert.Empty(((ServiceInspection)update.CompList.GetByID("ServiceInsp")).Schedules);
			update.RunRule("SaveInspection", "BtnSave");
			Assert.Equal("Cones", Stored()[0].SafetyNotes);
			Assert.Equal(4.0, ComponentStore.Find<TRIndexHistory>(typeof(TRIndexHistory), null)[0].Value);

			GridState found = Site.Grid(lookup, "ctl00$gLookupInsp", "SearchResults");
			found.DeletedKeys.Add(Stored()[0].InspectionNumber);
			// Deleting from the lookup grid removes the tree inspection together with its index
			// history rows.
			lookup.RunRule("OnDeleteInspection", found.ID);
			Assert.Empty(Stored());
			Assert.Empty(ComponentStore.Find<TRIndexHistory>(typeof(TRIndexHistory), null));
			// Reloads the sidewalk inspection from the store, so the checks below see what the
			// delete left rather than what was held in memory.
			other.LoadByKey();
			Assert.Single(other.ResourceUsages);
			Assert.Single(other.Schedules);
		}

		[Fact]
		public void SegmentInspectionFromItsViewerIsStoredOnThatSegment()
		{
			ChildVisualApplet segment = m_site.Start(Street + "StreetSegmentApplet");
			segment.RunInitialLoad();
			Site.Enter(segment, "StreetSegment.ID", "MAIN");
			Site.Enter(segment, "StreetSegment.ID2", "2");
			segment.RunRule("OnNextFromCreateAsset", "BtnNext");
			segment.RunRule("FinishRule", "BtnFinish");
			int key = ComponentStore.Find<StreetSegment>(typeof(StreetSegment), null)[0].AssetKey;
			ChildVisualApplet create = CreateFromViewer("SEG", "StreetSegmentInfoViewerApplet", key);
			Site.Enter(create, "ServiceInsp.InspTypeID", "Annual");
			create.RunRule("SaveInspection", "saveButton");
			// The inspection is stored as the segment kind's class and carries that segment's key.
			Assert.Equal(key, ComponentStore.Find<SEGServiceInspection>(typeof(SEGServiceInspection), null)[0].AssetKey);
		}
	}
}

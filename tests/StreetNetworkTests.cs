/*
 * Tests street segments and the child records of segments, sidewalks and bridges through their
 * applets. A segment's unit ID is its street ID together with a segment number. The street must
 * first be defined through the street popup, which AddStreet does by posting a new grid row. Child
 * rows are added through posted grid state, through add-and-save rule pairs, or through popup
 * applets opened from the viewer, and each result is read back from the store with All.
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
	/// <summary>Segments and the grids and popups of segments, sidewalks and bridges.</summary>
	public class StreetNetworkTests
	{
		private const string Street = "Welririx.AssetManagement.Street.";
		/// <summary>
		/// The street popup grid's control ID, used both for its posted state and as the control
		/// the rules run on.
		/// </summary>
		private const string StreetGrid = "ctl00$gStreetDefnPopup";
		private readonly Site m_site = new Site();

		private static GridState StreetsGrid(ChildVisualApplet popup)
		{ return Site.Grid(popup, StreetGrid, "SearchResults", "gcStreetID:ID", "gcDescription:Description", "gcStreetKey:StreetKey"); }

		private void AddStreet(string id)
		{
			ChildVisualApplet popup = m_site.Start(Street + "StreetDefnPopupApplet");
			GridState streets = StreetsGrid(popup);
			// The row fills ID, description and key in column order, with the key left empty.
			streets.AddedRows.Add(Site.Row(streets, id, id + " Street", ""));
			Assert.True(popup.RunRule("OnStreetAdd", StreetGrid).IsSuccess);
		}

		private ChildVisualApplet CreateSegment(string street, string segment)
		{
			ChildVisualApplet create = m_site.Start(Street + "StreetSegmentApplet");
			create.RunInitialLoad();
			Site.Enter(create, "StreetSegment.ID", street);
			Site.Enter(create, "StreetSegment.ID2", segment);
			Site.Enter(create, "StreetSegment.Address.StreetName", "Elm Street");
			create.RunRule("OnNextFromCreateAsset", "BtnNext");
			// Returns the applet so a caller can read the validation message a refused create
			// leaves.
			create.RunRule("FinishRule", "BtnFinish");
			return create;
		}

		private static IList<T> All<T>() where T : class
		{ return ComponentStore.Find<T>(typeof(T), null); }

		[Fact]
		public void SegmentOnADefinedStreetIsCreatedLookedUpAndUpdated()
		{
			ChildVisualApplet create = m_site.Start(Street + "StreetSegmentApplet");
			Site.Enter(create, "StreetSegment.ID", "MAIN");
			create.RunRule("OnNextFromCreateAsset", "BtnNext");
			// Next refuses a street ID that no street definition has.
			Assert.Equal("No street has this street ID.", create.ValidationMessages["EBStreetID"]);

			AddStreet("MAIN");
			m_site.Host.TakePendingUrl();
			create.RunRule("OnPopupStreetDefn", "EBStreetID");
			ChildVisualApplet popup = m_site.Opened();
			popup.RunRule("PerformSearch", "BtnSearch");
			GridState streets = StreetsGrid(popup);
			// Selecting the street's row in the popup puts its ID into the create applet's pending
			// value for EBStreetID.
			streets.SelectedRows.Add(Site.Row(streets, "MAIN", "MAIN Street", 2));
			popup.RunRule("SelectResult", StreetGrid);
			Assert.Equal("MAIN", create.PendingControlValues["EBStreetID"]);

			CreateSegment("MAIN", "1");
			Assert.Equal(68, All<StreetSegment>()[0].AssetType.AssetType);
			// The same street and segment pair again is refused as a taken unit ID, with the
			// message on the street ID box.
			ChildVisualApplet taken = CreateSegment("MAIN", "1");
			Assert.Equal("This unit ID already exists.", taken.ValidationMessages["EBStreetID"]);
			CreateSegment("MAIN", "2");
			Assert.Equal(2, All<StreetSegment>().Count);

			ChildVisualApplet lookup = m_site.Start(Street + "LookupStreetSegment");
			Site.Enter(lookup, "StreetSegment.ID2", "2");
			lookup.RunRule("PerformSearch", "BtnSearch");
			// Row 0 of the results for segment number 2 is the second segment, which the viewer
			// then updates.
			lookup.RunRule("OpenAsset", "gdSearch", 0);
			ChildVisualApplet viewer = m_site.Opened();
			Assert.True(viewer.RunInitialLoad().IsSuccess);
			Site.Enter(viewer, "StreetSegment.Description", "Changed");
			viewer.RunRule("DefaultUpdateRule", "BtnSave");
			Assert.Equal("Changed", All<StreetSegment>()[1].Description);
			Site.Enter(viewer, "StreetSegment.ID2", "1");
			viewer.RunRule("DefaultUpdateRule", "BtnSave");
			// Changing the segment number to one already used fails the save, with the taken-ID
			// text at the end of the message box, and the stored number stays unchanged.
			Assert.EndsWith("This unit ID already exists.", viewer.MessageBoxText);
			Assert.Equal("2", All<StreetSegment>()[1].ID2);
		}

		[Fact]
		public void SegmentLanesMarkingsLegendsAndIntersectionsAreAdded()
		{
			AddStreet("MAIN");
			m_site.Create("StreetIntersection", "Intersection", "INT-1");
			CreateSegment("MAIN", "1");
			ChildVisualApplet viewer = m_site.Start(Street + "StreetSegmentInfoViewerApplet", All<StreetSegment>()[0].AssetKey);
			viewer.RunInitialLoad();

			GridState lanes = Site.Grid(viewer, "TPViewer$LanesContent$gdLanes", "StreetSegment.SegmentLanes", "gcID:ID", "gcLaneType:LaneType");
			lanes.AddedRows.Add(Site.Row(lanes, "L1", "Through"));
			// The lane is added through the grid command and then saved, which gives the key that
			// legends and markings refer to.
			viewer.RunGridCommand(lanes, "add", lanes.ID);
			viewer.RunRule("DefaultUpdateRule", "BtnSave");
			int laneKey = All<SegmentLane>()[0].LaneKey;

			// The legends grid state is posted before the add rule, with no columns, because the
			// legend's fields are entered by path.
			Site.Grid(viewer, "TPViewer$LegendsContent$gdLegends", "StreetSegment.SegmentLegends");
			viewer.RunRule("OnAddLegends", "BtnAddLegend");
			Site.Enter(viewer, "SegmentLegend.Lane.ID", "L9");
			viewer.RunRule("OnSaveLegends", "BtnSave");
			// A legend's lane ID must be a lane of this segment, and L9 is not.
			Assert.Equal("No lane of this segment has this lane ID.", viewer.ValidationMessages["ebLane"]);
			Site.Enter(viewer, "SegmentLegend.Lane.ID", "L1");
			Site.Enter(viewer, "SegmentLegend.Description", "ONLY");
			viewer.RunRule("OnSaveLegends", "BtnSave");
			Assert.Equal(laneKey, All<SegmentLegend>()[0].Lane.LaneKey);
			// Saving a legend returns to the segment viewer's page.
			Assert.Contains("/Segment/StreetSegmentInfoViewer.aspx", m_site.Host.TakePendingUrl());

			Site.Grid(viewer, "TPViewer$LaneMarkingsContent$gdLaneMarkings", "StreetSegment.SegmentLaneMarkings");
			viewer.RunRule("OnAddLaneMarkings", "BtnAddLaneMarking");
			Site.Enter(viewer, "SegmentLaneMarking.Lane.ID", "");
			Site.Enter(viewer, "SegmentLaneMarking.MarkingType", "Solid");
			viewer.RunRule("OnSaveLaneMarkings", "BtnSave");
			Assert.Equal("Solid", All<SegmentLaneMarking>()[0].MarkingType);
			// A lane marking may leave its lane ID empty; the stored lane ID is then empty or
			// null.
			Assert.Equal("", All<SegmentLaneMarking>()[0].Lane.ID ?? "");

			GridState crossings = Site.Grid(viewer, "TPViewer$IntersectionContent$gdIntersection", "SegmentIntersections", "gcIntersectionId:Intersection.ID", "gcLocation:Location", "gcDetailKey:SegmentDetailKey");
			// The validation key for a grid cell: the grid's ID, "!", then the column ID.
			string message = crossings.ID + "!gcIntersectionId";
			// Each pass posts one row and then clears it. The message checked after the loop is
			// the one for INT-9, which names no stored intersection.
			foreach (string id in new[] { "INT-1", "INT-1", "INT-9" })
			{
				crossings.AddedRows.Add(Site.Row(crossings, id, "North end", ""));
				viewer.RunRule("OnAddIntersection", crossings.ID);
				crossings.AddedRows.Clear();
			}
			Assert.Equal("Invalid Intersection", viewer.ValidationMessages[message]);
			// Cleared so that the duplicate message checked next can only come from this one added
			// row.
			viewer.ValidationMessages.Clear();
			crossings.AddedRows.Add(Site.Row(crossings, "INT-1", "", ""));
			viewer.RunRule("OnAddIntersection", crossings.ID);
			Assert.Equal("Duplicate Intersection", viewer.ValidationMessages[message]);
			Assert.Equal("INT-1", All<SegmentIntersection>()[0].Intersection.ID);
			// Across all four attempts, only the first INT-1 was stored.
			Assert.Single(All<SegmentIntersection>());

			// A reflective marker's lane ID names a lane of its own segment, when added and when updated.
			CreateSegment("MAIN", "2");
			ChildVisualApplet second = m_site.Start(Street + "StreetSegmentInfoViewerApplet", All<StreetSegment>()[1].AssetKey);
			second.RunInitialLoad();
			lanes = Site.Grid(second, "TPViewer$LanesContent$gdLanes", "StreetSegment.SegmentLanes", "gcID:ID", "gcLaneType:LaneType");
			lanes.AddedRows.Add(Site.Row(lanes, "L1", "Through"));
			second.RunGridCommand(lanes, "add", lanes.ID);
			second.RunRule("DefaultUpdateRule", "BtnSave");
			GridState markers = Site.Grid(second, "TPViewer$ReflectiveMarkersContent$gdReflectiveMarkers", "StreetSegment.SegmentReflectiveMaterials",
				"gcReflectorType:ReflectorType.Code", "gcReflectorColor:Color.Code", "gcQuantity:Quantity", "gcLocation:Location", "gcLaneID:Lane.ID", "gcDetailKey:SegmentDetailKey");
			markers.AddedRows.Add(Site.Row(markers, "RAISED", "WHITE", "4", "Centre", "L1", ""));
			second.RunGridCommand(markers, "add", markers.ID);
			// The update row names the stored marker by its detail key and changes the quantity to
			// 5.
			markers.UpdatedRows.Add(Site.Row(markers, "RAISED", "WHITE", "5", "Centre", "L1", All<SegmentReflectiveMaterial>()[0].SegmentDetailKey));
			second.RunGridCommand(markers, "update", markers.ID);
			Assert.Equal(5, All<SegmentReflectiveMaterial>()[0].Quantity);
			// Both segments have a lane L1; the marker is linked to the second segment's lane, not
			// to the first segment's lane with the same ID.
			Assert.Equal(All<SegmentLane>()[1].LaneKey, All<SegmentReflectiveMaterial>()[0].Lane.LaneKey);
		}

		[Fact]
		public void SidewalkElementIsAddedAndUpdatedThroughItsPopup()
		{
			m_site.Create("StreetSidewalk", "Sidewalk", "SW-1");
			ChildVisualApplet viewer = m_site.Start(Street + "StreetSidewalkInfoViewerApplet", Site.Stored(Street + "Sidewalk", "SW-1").AssetKey);
			// The elements grid state is posted before the add rule, as the page would post it.
			Site.Grid(viewer, "TPViewer$ElementsContent$gdElements", "Sidewalk.SidewalkElements");

			viewer.RunRule("OnAddSidewalkElement", "BtnAddElement");
			ChildVisualApplet element = m_site.Opened();
			Site.Enter(element, "SidewalkElement.ElementType", "Ramp");
			// Finishing the element popup stores the element and returns to the sidewalk viewer,
			// whose collection then holds it.
			element.RunRule("FinishRule", "BtnFinish");
			Assert.Contains("/Sidewalk/StreetSidewalkInfoViewer.aspx", m_site.Host.TakePendingUrl());
			Assert.Single(((ISidewalk)viewer.CompList.GetByID("Sidewalk")).SidewalkElements);

			// The element's key is the row argument, and the update opens the same popup on that
			// element.
			viewer.RunRule("OnUpdateSidewalkElement", "gdElements", All<SidewalkElement>()[0].SidewalkElementKey);
			element = m_site.Opened();
			Site.Enter(element, "SidewalkElement.ElementType", "Driveway");
			element.RunRule("FinishRule", "BtnFinish");
			SidewalkElement stored = All<SidewalkElement>()[0];
			Assert.Equal("Driveway", stored.ElementType);
			Assert.Equal(Site.Stored(Street + "Sidewalk", "SW-1").AssetKey, stored.Sidewalk.AssetKey);
			// The update changed the one element instead of adding a second.
			Assert.Single(All<SidewalkElement>());
		}

		[Fact]
		public void BridgeComponentRowIsDeleted()
		{
			m_site.Create("StreetBridge", "Bridge", "BR-1");
			ChildVisualApplet viewer = m_site.Start(Street + "StreetBridgeInfoViewerApplet", Site.Stored(Street + "Bridge", "BR-1").AssetKey);
			ComponentCollection components = ((IBridge)viewer.CompList.GetByID("Bridge")).BRLinkComponents;
			foreach (string code in new[] { "DECK", "PIER" })
			{
				BRLinkComponent component = (BRLinkComponent)components.NewItem();
				component.ComponentType.Code = code;
				components.Add(component);
			}
			viewer.RunRule("DefaultUpdateRule", "BtnSave");

			GridState grid = Site.Grid(viewer, "TPViewer$ComponentsContent$Grid1", "Bridge.BRLinkComponents", "gcCode:ComponentType.Code");
			// Component rows are keyed in the grid by their type code, so "DECK" names the deck
			// row.
			grid.DeletedKeys.Add("DECK");
			Assert.True(viewer.RunRule("DeleteGridData", grid.ID).IsSuccess);
			// A save follows the delete rule, and after it only the PIER row is left stored.
			viewer.RunRule("DefaultUpdateRule", "BtnSave");
			Assert.Equal(new[] { "PIER" }, new List<BRLinkComponent>(All<BRLinkComponent>()).ConvertAll(delegate(BRLinkComponent c) { return c.ComponentType.Code; }).ToArray());
		}
	}
}

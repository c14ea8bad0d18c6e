/*
 * Runs the create, taken-ID, lookup, view and update steps once for each street asset kind in the
 * theory data. Each data row gives the kind's applet name, component name, page folder, unit-ID
 * box and expected asset type. Every step goes through the applet rules, and results are read back
 * with Site.Stored. Culvert rows also run a type search, and a separate test follows landscape
 * vegetation rows through create, copy and removal.
 */
using System.Collections.Generic;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Core.Business;
using Welririx.Data;
using Welririx.UI.Web;
using Xunit;

namespace Enterprise.Tests
{
	/// <summary>The create, look-up and view jobs of the asset kinds that share the tree's shape.</summary>
	public class StreetAssetKindTests
	{
		private const string Street = "Welririx.AssetManagement.Street.";
		private readonly Site m_site = new Site();

		/// <summary>Opens the first asset that the kind's lookup finds on the street in its viewer.</summary>
		private ChildVisualApplet OpenFromLookup(string kind, string asset)
		{
			ChildVisualApplet lookup = m_site.Start(Street + "Lookup" + kind);
			// The lower-case fragment "elm" has to find the asset stored under the street name
			// Site.Create enters, so the search must match part of the name without regard to
			// case.
			Site.Enter(lookup, asset + ".Address.StreetName", "elm");
			Assert.True(lookup.RunRule("PerformSearch", "BtnSearch").IsSuccess);
			Assert.Single(((AssetLookupBaseApplet)lookup).ResultKeys);
			Assert.True(lookup.RunRule("OpenAsset", "gdSearch", "0").IsSuccess);
			// The viewer is the host instance created right after the lookup: a lookup ID of "A4"
			// gives "A5".
			ChildVisualApplet viewer = Site.Show(m_site.Host.Find("A" + (int.Parse(lookup.VContext.InstanceId.Substring(1)) + 1)));
			Assert.True(viewer.RunInitialLoad().IsSuccess);
			return viewer;
		}

		[Theory]
		[InlineData("StreetAppurtenance", "StreetAppurtenance", "Appurtenance", "EBUnitID", 16)]
		[InlineData("StreetCulvert", "Culvert", "Culvert", "EBID", 113)]
		[InlineData("StreetLandscape", "Landscape", "Landscape", "EBUnitID", 14)]
		[InlineData("StreetSupport", "Support", "Support", "EBUnitID", 112)]
		[InlineData("StreetSign", "StreetSign", "Sign", "EBUnitID", 20)]
		[InlineData("StreetBridge", "Bridge", "Bridge", "EBUnitID", 66)]
		[InlineData("StreetSidewalk", "Sidewalk", "Sidewalk", "EBUnitID", 69)]
		[InlineData("StreetIntersection", "Intersection", "Intersection", "EBUnitID", 13)]
		[InlineData("StreetLight", "StreetLight", "Light", "EBUnitID", 73)]
		[InlineData("StreetSignal", "StreetSignal", "Signal", "EBUnitID", 74)]
		public void CreateRefuseATakenIDLookUpAndUpdate(string kind, string asset, string folder, string unitIdBox, int assetType)
		{
			string component = Street + asset;
			m_site.Create(kind, asset, "X-1");
			Assert.Equal(assetType, Site.Stored(component, "X-1").AssetType.AssetType);
			// Finishing opens the status page as the host's second instance, after the create
			// applet.
			Assert.EndsWith("/AssetManagementStatus.aspx?iid=A2", m_site.Host.TakePendingUrl());

			ChildVisualApplet second = m_site.Start(Street + kind + "Applet");
			Assert.Contains("/" + folder + "/Create" + kind + "Asset.aspx", m_site.Host.TakePendingUrl());
			Site.Enter(second, asset + ".ID", "X-1");
			second.RunRule("OnNextFromCreateAsset", "BtnNext");
			// The second create refuses the taken unit ID at Next, with the message on the kind's
			// own unit-ID box (the culvert's is EBID).
			Assert.Equal("This unit ID already exists.", second.ValidationMessages[unitIdBox]);

			ChildVisualApplet viewer = OpenFromLookup(kind, asset);
			Assert.Contains("/" + folder + "/" + kind + "InfoViewer.aspx", m_site.Host.TakePendingUrl());
			Assert.Equal("X-1", viewer.ViewTabTitle);
			Site.Enter(viewer, asset + ".Description", "Changed");
			Assert.True(viewer.RunRule("DefaultUpdateRule", "BtnSave").IsSuccess);
			Assert.Equal("Changed", Site.Stored(component, "X-1").Description);
			if (asset != "Culvert") return;

			// The culvert lookup's Unit type box finds a culvert by the type its Type box holds.
			Site.Enter(viewer, Bound("Culvert/CULViewer_Structural.ascx", "EBCulvertType"), "BOX");
			viewer.RunRule("DefaultUpdateRule", "BtnSave");
			ChildVisualApplet lookup = m_site.Start(Street + "LookupStreetCulvert");
			// The lookup is given "box" in lower case against the stored "BOX" and still finds
			// that one culvert.
			Site.Enter(lookup, Bound("Culvert/StreetCulvertLookup.ascx", "EBUnitType"), "box");
			lookup.RunRule("PerformSearch", "BtnSearch");
			Assert.Single(((AssetLookupBaseApplet)lookup).ResultKeys);
		}

		/// <summary>The path that a control of the markup binds.</summary>
		private static string Bound(string markup, string id)
		{
			string text = System.IO.File.ReadAllText(System.IO.Path.Combine(Welririx.Core.ServerApplication.SiteRoot, "AssetManagement/Street/" + markup));
			// Takes the Bind attribute from the same tag as the id, because [^>]* cannot cross the
			// tag's closing bracket.
			return System.Text.RegularExpressions.Regex.Match(text, "id=\"" + id + "\"[^>]*Bind=\"([^\"]+)\"").Groups[1].Value;
		}

		private static List<LandscapeVegitation> Vegetation()
		{ return ComponentStore.Find<LandscapeVegitation>(typeof(LandscapeVegitation), null); }

		[Fact]
		public void LandscapeRowsAreStoredDuplicatedAndRemoved()
		{
			ChildVisualApplet create = m_site.Start(Street + "StreetLandscapeApplet");
			ILandscape landscape = (ILandscape)create.CompList.GetByID("Landscape");
			// The vegetation row is added in memory before Finish, so the create itself stores it
			// with the new asset's key.
			LandscapeVegitation row = (LandscapeVegitation)landscape.LandscapeVegitations.NewItem();
			row.Species = "Boxwood";
			landscape.LandscapeVegitations.Add(row);
			Site.Enter(create, "Landscape.ID", "L-1");
			Site.Enter(create, "Landscape.Address.StreetName", "Elm Street");
			create.RunRule("FinishRule", "BtnFinish");
			Assert.Equal(landscape.AssetKey, Vegetation()[0].AssetKey);

			// Starting the create applet with an existing asset key fills it from that asset, so
			// only the new unit ID is entered.
			ChildVisualApplet copy = m_site.Start(Street + "StreetLandscapeApplet", landscape.AssetKey);
			Site.Enter(copy, "Landscape.ID", "L-2");
			copy.RunRule("FinishRule", "BtnFinish");
			List<LandscapeVegitation> rows = Vegetation();
			Assert.Equal(2, rows.Count);
			// The copied row is a new stored row with the same species, under the copy's asset
			// key.
			Assert.Equal("Boxwood", rows[1].Species);
			Assert.Equal(Site.Stored(Street + "Landscape", "L-2").AssetKey, rows[1].AssetKey);

			ChildVisualApplet viewer = m_site.Start(Street + "StreetLandscapeInfoViewerApplet", landscape.AssetKey);
			ComponentCollection shown = ((ILandscape)viewer.CompList.GetByID("Landscape")).LandscapeVegitations;
			shown.Remove(shown[0]);
			viewer.RunRule("DefaultUpdateRule", "BtnSave");
			// Removing the first shown row and saving deletes only the original's row, so the
			// copy's row, matched by its key, is all that is left.
			Assert.Equal(new[] { rows[1].VegitationKey }, Vegetation().ConvertAll(delegate(LandscapeVegitation v) { return v.VegitationKey; }).ToArray());
		}
	}
}

/*
 * Tests that drive the street tree applets end to end through a Site host, checking the creation
 * wizard, unit ID checks, the activity popup, the lookup, the info viewer and the copy path
 * against what ends up in ComponentStore. Each applet that Site starts gets an instance id of the
 * form "A" plus a number, and each navigation leaves a URL that TakePendingUrl hands back. The
 * tests assert that URL right after the step that caused it. CreateTree and Search are the shared
 * setup the tests chain onto.
 */
using System.Collections.Generic;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Street;
using Welririx.Data;
using Welririx.UI.Web;
using Xunit;

namespace Enterprise.Tests
{
	public class StreetTreeTests
	{
		private const string Moniker = "Welririx.AssetManagement.Street.StreetTreeApplet";
		/// <summary>
		/// xUnit builds a new class instance for each Fact, so every test starts with its own Site
		/// and its own instance numbering.
		/// </summary>
		private readonly Site m_site = new Site();

		/// <summary>
		/// Runs the full creation wizard and returns the applet. It asserts that both Next and
		/// Finish succeed, so any test calling it fails early if creation breaks.
		/// </summary>
		private ChildVisualApplet CreateTree(string unitId, string street)
		{
			ChildVisualApplet applet = m_site.Start(Moniker);
			Assert.EndsWith("/Tree/CreateStreetTreeAsset.aspx?iid=" + applet.VContext.InstanceId, m_site.Host.TakePendingUrl());
			Assert.True(applet.RunInitialLoad().IsSuccess);
			Site.Enter(applet, "Tree.ID", unitId);
			Site.Enter(applet, "Tree.Description", "Oak");
			Site.Enter(applet, "Tree.Address.StreetName", street);
			Site.Enter(applet, "Tree.Diameter", "12.5");
			// Next checks the unit ID before Finish stores the tree. The second test relies on
			// this order to see the refusal at each step.
			Assert.True(applet.RunRule("OnNextFromCreateAsset", "BtnNext").IsSuccess);
			Assert.True(applet.RunRule("FinishRule", "BtnFinish").IsSuccess);
			return applet;
		}

		private static List<Tree> TreesWithID(string unitId)
		{
			return ComponentStore.Find<Tree>(typeof(Tree), new[] { new KeyValuePair<string, object>("ID", unitId) });
		}

		[Fact]
		public void CreateStoresTheTreeAndOpensTheStatusApplet()
		{
			CreateTree("T-1", "Elm Street");

			List<Tree> stored = TreesWithID("T-1");
			Assert.Single(stored);
			Assert.Equal("Elm Street", stored[0].Address.StreetName);
			Assert.Equal(12.5, stored[0].Diameter);
			Assert.Equal(36, stored[0].AssetType.AssetType);

			// The creation applet took A1, so the status applet started by Finish is A2.
			Assert.EndsWith("/AssetManagementStatus.aspx?iid=A2", m_site.Host.TakePendingUrl());
			StatusInfo status = (StatusInfo)m_site.Host.Find("A2").CompList.GetByID("Status");
			Assert.Equal("T-1", status.AssetID);
			Assert.Equal("The asset has been added.", status.Message);
		}

		[Fact]
		public void TakenUnitIDIsRefusedAtNextAndAtFinish()
		{
			CreateTree("T-2", "Elm Street");
			ChildVisualApplet second = m_site.Start(Moniker);
			Site.Enter(second, "Tree.ID", "T-2");
			// The rule result is not asserted here; the refusal shows up as a validation message
			// on the unit ID control.
			second.RunRule("OnNextFromCreateAsset", "BtnNext");
			Assert.Equal("This unit ID already exists.", second.ValidationMessages["EBUnitID"]);

			second.RunRule("FinishRule", "BtnFinish");
			Assert.Equal("This unit ID already exists.", second.MessageBoxText);
			// Finish was refused as well, so only the first T-2 is stored.
			Assert.Single(TreesWithID("T-2"));
		}
	
		[Fact]
		public void ActivityDefinitionPopupFillsTheFieldItWasOpenedFrom()
		{
			ChildVisualApplet applet = m_site.Start(Moniker);
			applet.RunRule("ActivityDefinitionPopupSearch", "EBTrimActivity");
			Assert.EndsWith("/WorkManagement/ActivityDefnPopup.aspx?iid=A2", m_site.Host.TakePendingUrl());

			// Picking row 1 in the popup writes "PRUNE" into the pending value of EBTrimActivity,
			// the control named when the popup was opened. It then navigates back to the creation
			// page, A1.
			m_site.Host.Find("A2").RunRule("SelectDefinition", "gdDefinitions", "1");
			Assert.Equal("PRUNE", applet.PendingControlValues["EBTrimActivity"]);
			Assert.EndsWith("/Tree/CreateStreetTreeAsset.aspx?iid=A1", m_site.Host.TakePendingUrl());
		}
	
		private AssetLookupBaseApplet Search(string path, string value)
		{
			AssetLookupBaseApplet lookup = (AssetLookupBaseApplet)m_site.Start("Welririx.AssetManagement.Street.LookupStreetTree");
			Assert.EndsWith("/AppletView.aspx?iid=" + lookup.VContext.InstanceId, m_site.Host.TakePendingUrl());
			Site.Enter(lookup, path, value);
			Assert.True(lookup.RunRule("PerformSearch", "BtnSearch").IsSuccess);
			return lookup;
		}

		[Fact]
		public void LookupFindsTreesByTheirFieldsAndAddress()
		{
			CreateTree("T-10", "Elm Street");
			CreateTree("T-11", "Oak Avenue");
			// Matching ignores case, so "oak" finds only the tree on Oak Avenue. "T-1" matches
			// both T-10 and T-11, an empty value matches both, and "X" matches neither.
			Assert.Equal(new[] { 3 }, Search("Tree.Address.StreetName", "oak").ResultKeys.ToArray());
			Assert.Equal(new[] { 2, 3 }, Search("Tree.ID", "T-1").ResultKeys.ToArray());
			Assert.Equal(new[] { 2, 3 }, Search("Tree.ID", "").ResultKeys.ToArray());
			Assert.Empty(Search("Tree.ID", "X").ResultKeys);
		}

		[Fact]
		public void ViewerSavesEditsStepsThroughResultsAndRefusesATakenID()
		{
			CreateTree("T-20", "Elm Street");
			CreateTree("T-21", "Oak Avenue");
			AssetLookupBaseApplet lookup = Search("Tree.ID", "T-2");
			lookup.RunRule("OpenAsset", "gdSearch", "0");
			// The viewer is the applet started right after the lookup, so its id is the lookup's
			// number plus one. For example, "A5" gives "A6".
			ChildVisualApplet viewer = Site.Show(m_site.Host.Find("A" + (int.Parse(lookup.VContext.InstanceId.Substring(1)) + 1)));
			Assert.EndsWith("/Tree/StreetTreeInfoViewer.aspx?iid=" + viewer.VContext.InstanceId, m_site.Host.TakePendingUrl());
			Assert.True(viewer.RunInitialLoad().IsSuccess);
			Assert.Equal("T-20", viewer.ViewTabTitle);

			Site.Enter(viewer, "Tree.Description", "Changed");
			Assert.True(viewer.RunRule("DefaultUpdateRule", "BtnSave").IsSuccess);
			Assert.Equal("Changed", TreesWithID("T-20")[0].Description);

			// Next walks the lookup's results in order: from T-20 to T-21, then a message box once
			// they run out.
			viewer.RunRule("InfoNextButtonClicked", "BtnNext");
			Assert.Equal("T-21", ((Tree)viewer.CompList.GetByID("Tree")).ID);
			viewer.RunRule("InfoNextButtonClicked", "BtnNext");
			Assert.EndsWith("There is no next search result.", viewer.MessageBoxText);

			// This gives T-21 the ID T-20. The save is refused and T-21 stays stored once.
			Site.Enter(viewer, "Tree.ID", "T-20");
			viewer.RunRule("DefaultUpdateRule", "BtnSave");
			Assert.Equal("This unit ID already exists.", viewer.ValidationMessages["EBUnitID"]);
			Assert.Single(TreesWithID("T-21"));
		}

		[Fact]
		public void DuplicateCopiesTheTreeUnderANewID()
		{
			CreateTree("T-30", "Elm Street");
			// Discards the status page URL so the next assert sees only the copy applet's URL.
			m_site.Host.TakePendingUrl();
			ChildVisualApplet copy = m_site.Start(Moniker, 2);
			Assert.EndsWith("/Tree/StreetTreeAdd.aspx?iid=" + copy.VContext.InstanceId, m_site.Host.TakePendingUrl());
			Assert.Equal("", ((Tree)copy.CompList.GetByID("Tree")).ID);
			Site.Enter(copy, "Tree.ID", "T-31");
			copy.RunRule("FinishRule", "BtnFinish");

			Tree stored = TreesWithID("T-31")[0];
			Assert.Equal("Elm Street", stored.Address.StreetName);
			// The copy gets its own address record rather than sharing the original's AddressKey.
			Assert.NotEqual(TreesWithID("T-30")[0].Address.AddressKey, stored.Address.AddressKey);
			Assert.Throws<System.InvalidOperationException>(() => m_site.Start(Moniker, 99));
		}
	}
}

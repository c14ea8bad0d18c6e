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
		private readonly Site m_site = new Site();

		private ChildVisualApplet CreateTree(string unitId, string street)
		{
			ChildVisualApplet applet = m_site.Start(Moniker);
			Assert.EndsWith("/Tree/CreateStreetTreeAsset.aspx?iid=" + applet.VContext.InstanceId, m_site.Host.TakePendingUrl());
			Assert.True(applet.RunInitialLoad().IsSuccess);
			Site.Enter(applet, "Tree.ID", unitId);
			Site.Enter(applet, "Tree.Description", "Oak");
			Site.Enter(applet, "Tree.Address.StreetName", street);
			Site.Enter(applet, "Tree.Diameter", "12.5");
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
			second.RunRule("OnNextFromCreateAsset", "BtnNext");
			Assert.Equal("This unit ID already exists.", second.ValidationMessages["EBUnitID"]);

			second.RunRule("FinishRule", "BtnFinish");
			Assert.Equal("This unit ID already exists.", second.MessageBoxText);
			Assert.Single(TreesWithID("T-2"));
		}
	
		[Fact]
		public void ActivityDefinitionPopupFillsTheFieldItWasOpenedFrom()
		{
			ChildVisualApplet applet = m_site.Start(Moniker);
			applet.RunRule("ActivityDefinitionPopupSearch", "EBTrimActivity");
			Assert.EndsWith("/WorkManagement/ActivityDefnPopup.aspx?iid=A2", m_site.Host.TakePendingUrl());

			m_site.Host.Find("A2").RunRule("SelectDefinition", "gdDefinitions", "1");
			Assert.Equal("PRUNE", applet.PendingControlValues["EBTrimActivity"]);
			Assert.EndsWith("/Tree/CreateStreetTreeAsset.aspx?iid=A1", m_site.Host.TakePendingUrl());
		}
	}
}

/*
 * Tests street lights and signals through their applets. It covers the luminaire grid and its code
 * checks, the bracket, contractor and pole popups that fill fields of the viewer that opened them,
 * the location question a changed address raises, and the install, remove and exchange screens.
 * CreateLight saves a light through Next and PreSaveRule and returns the stored copy, and
 * LightViewer opens that light already loaded. Grid steps build the posted grid state with
 * Site.Grid and fill rows by column position, so the value order in Luminaire must follow the
 * column order in Luminaires.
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
	/// <summary>Street lights and signals: their grids and popups, the location question, and the install screens.</summary>
	public class StreetLightSignalTests
	{
		private const string Street = "Welririx.AssetManagement.Street.";
		private readonly Site m_site = new Site();

		private StreetLight CreateLight(string unitId)
		{
			ChildVisualApplet create = m_site.Start(Street + "StreetLightApplet");
			create.RunInitialLoad();
			Site.Enter(create, "StreetLight.ID", unitId);
			Site.Enter(create, "StreetLight.Address.StreetName", "Elm Street");
			create.RunRule("OnNextFromCreateAsset", "BtnNext");
			// The Finish button runs PreSaveRule here, and it must succeed so that the light is
			// stored before Site.Stored reads it back by unit ID.
			Assert.True(create.RunRule("PreSaveRule", "BtnFinish").IsSuccess);
			return (StreetLight)Site.Stored(Street + "StreetLight", unitId);
		}

		private ChildVisualApplet LightViewer(StreetLight light)
		{
			ChildVisualApplet viewer = m_site.Start(Street + "StreetLightInfoViewerApplet", light.AssetKey);
			viewer.RunInitialLoad();
			return viewer;
		}

		private static GridState Luminaires(ChildVisualApplet viewer)
		{
			// The control ID, the bound collection and the columns in order; Site.Row matches
			// values to these columns by position.
			return Site.Grid(viewer, "TPViewer$LuminairContent$gdLuminair", "StreetLight.LightLuminairs", "gcLuminair:LuminairNumber", "gcLuminairKey:LuminairKey",
				"gcLuminairType:LuminairType.Code", "gcBracketNum:LightBracket.BracketNumber", "gcBallast:BallastType.Code", "gcDistributionType:DistributionType.Code",
				"gcLuminairManufacturer:Manufacturer.Code", "gcLampType:LampType.Code", "gcLampManufacturer:LampManufacturer.Code", "gcLampHolder:HolderType.Code",
				"gcCircuitWatts:CircuitWattage", "gcInstalled:InstalledDate", "gcLampModel:LampModel", "gcLampWatts:LampWattage", "gcLuminairModel:LuminairModel", "gcNumLamps:NumberOfLamps");
		}

		private static GridState.GridRow Luminaire(GridState grid, object key, string number, string type, string bracket)
		{ return Site.Row(grid, number, key, type, bracket, "", "", "GE", "LED", "", "", "100", "2026-01-02", "", "90", "", "1"); }

		private static List<LightLuminair> StoredLuminaires()
		{ return ComponentStore.Find<LightLuminair>(typeof(LightLuminair), null); }

		[Fact]
		public void LuminaireIsAddedUpdatedAndDeletedWithItsCodesChecked()
		{
			StreetLight light = CreateLight("L-1");
			ChildVisualApplet viewer = LightViewer(light);
			// Bracket B1 is saved first, so luminaire rows can name it by number.
			LightBracket bracket = (LightBracket)((IStreetLight)viewer.CompList.GetByID("StreetLight")).LightBrackets.NewItem();
			bracket.BracketNumber = "B1";
			((IStreetLight)viewer.CompList.GetByID("StreetLight")).LightBrackets.Add(bracket);
			viewer.RunRule("DefaultUpdateRule", "BtnSave");

			GridState grid = Luminaires(viewer);
			// An unknown type code leaves nothing stored, while the same row with a known code is
			// stored.
			grid.AddedRows.Add(Luminaire(grid, "", "1", "NOSUCH", "B1"));
			viewer.RunRule("AddLuminair", grid.ID);
			Assert.Empty(StoredLuminaires());
			grid.AddedRows[0] = Luminaire(grid, "", "1", "COBRA", "B1");
			viewer.RunRule("AddLuminair", grid.ID);
			LightLuminair stored = StoredLuminaires()[0];
			Assert.Equal("COBRA", stored.LuminairType.Code);
			// The bracket number in the row is resolved to the saved bracket's key.
			Assert.Equal(bracket.LightBracketKey, stored.LightBracket.LightBracketKey);

			// Updated rows carry the stored luminaire key to name the row; the empty bracket
			// number here does not block the type change.
			grid.UpdatedRows.Add(Luminaire(grid, stored.LuminairKey, "1", "ACORN", ""));
			viewer.RunRule("UpdateLuminair", grid.ID);
			Assert.Equal("ACORN", StoredLuminaires()[0].LuminairType.Code);

			// A duplicate holds its own copies, its luminaire on its own bracket; the original keeps exactly its own.
			ChildVisualApplet copy = m_site.Start(Street + "StreetLightApplet", light.AssetKey);
			Site.Enter(copy, "StreetLight.ID", "L-2");
			// Starting the create applet with the light's key copies the light, with its brackets
			// and luminaires, under the new unit ID.
			Assert.True(copy.RunRule("PreSaveRule", "BtnFinish").IsSuccess);
			foreach (StreetLight owner in new[] { light, (StreetLight)Site.Stored(Street + "StreetLight", "L-2") })
			{
				// Filtered by each light's key, each light has exactly one bracket and one
				// luminaire, and that luminaire's bracket is the light's own. So the copy's
				// luminaire does not point back at the original's bracket.
				LightBracket own = Assert.Single(ComponentStore.Find<LightBracket>(typeof(LightBracket), new[] { new KeyValuePair<string, object>("StreetLight", owner.AssetKey) }));
				Assert.Equal(own.LightBracketKey, Assert.Single(ComponentStore.Find<LightLuminair>(typeof(LightLuminair), new[] { new KeyValuePair<string, object>("StreetLight", owner.AssetKey) })).LightBracket.LightBracketKey);
			}

			grid.DeletedKeys.Add(stored.LuminairKey);
			viewer.RunRule("DeleteLuminair", grid.ID);
			// Only the deleted key is checked as gone, since the copy's luminaire stays stored.
			Assert.DoesNotContain(StoredLuminaires(), delegate(LightLuminair l) { return l.LuminairKey == stored.LuminairKey; });
		}

		[Fact]
		public void BracketPoleAndContractorPopupsFillTheirFields()
		{
			StreetLight light = CreateLight("L-2");
			ChildVisualApplet viewer = LightViewer(light);
			IStreetLight shown = (IStreetLight)viewer.CompList.GetByID("StreetLight");
			LightBracket bracket = (LightBracket)shown.LightBrackets.NewItem();
			bracket.BracketNumber = "B7";
			shown.LightBrackets.Add(bracket);
			viewer.RunRule("DefaultUpdateRule", "BtnSave");
			// Clears the pending URL so that the next one Opened reads is the popup's.
			m_site.Host.TakePendingUrl();

			viewer.RunRule("OnClickBracketPopup", "EBBracketNumber");
			ChildVisualApplet brackets = m_site.Opened();
			brackets.RunInitialLoad();
			GridState found = Site.Grid(brackets, "ctl00$gdBrackets", "SearchResults", "gcBracketNumber:BracketNumber");
			found.SelectedRows.Add(Site.Row(found, "B7"));
			brackets.RunRule("SelectResult", found.ID);
			// Selecting a row in the bracket popup puts its bracket number into the viewer's
			// pending control values.
			Assert.Equal("B7", viewer.PendingControlValues["EBBracketNumber"]);

			viewer.RunRule("OnSelectContractor", "EBContractor");
			ChildVisualApplet contractors = m_site.Opened();
			GridState list = Site.Grid(contractors, "ctl00$gdContractors", "SearchResults", "gcContractorId:ContractorId", "gcName:Name");
			list.AddedRows.Add(Site.Row(list, "C-9", "Bright Lights Ltd"));
			// A contractor added in the popup's grid becomes the first search result, and its
			// identity key is the row argument the choose rule takes.
			contractors.RunRule("OnAddContractor", list.ID);
			contractors.RunRule("ChooseContractor", list.ID, ((Welririx.Resources.ContactIdentity)((List<object>)contractors.CompList.GetByID("SearchResults"))[0]).IdentityKey);
			Assert.Equal("C-9", viewer.PendingControlValues["EBContractor"]);

			m_site.Create("StreetSignal", "StreetSignal", "S-1");
			ChildVisualApplet signal = m_site.Start(Street + "StreetSignalInfoViewerApplet", Site.Stored(Street + "StreetSignal", "S-1").AssetKey);
			ComponentCollection poles = ((IAsset)signal.CompList.GetByID("StreetSignal")).StreetSignalPoles;
			StreetSignalPole pole = (StreetSignalPole)poles.NewItem();
			pole.PoleNumber = "P1";
			poles.Add(pole);
			signal.RunRule("DefaultUpdateRule", "BtnSave");
			// The heads grid state is set up before the pole popup opens, because the selection is
			// checked to fill its pole-key editor.
			GridState heads = Site.Grid(signal, "TPViewer$SignalHeadsContent$gdHeads", "StreetSignal.StreetSignalHeads", "gcPoleKey:Pole.DetailKey", "gcHeadType:HeadType");
			m_site.Host.TakePendingUrl();
			signal.RunRule("OnClickPolePopup", "EBPoleNumber");
			ChildVisualApplet polePopup = m_site.Opened();
			polePopup.RunInitialLoad();
			// The popup lists the signal's one saved pole.
			Assert.Single((List<object>)polePopup.CompList.GetByID("SearchResults"));
			GridState found2 = Site.Grid(polePopup, "ctl00$gdPoles", "SearchResults", "gcPoleNumber:PoleNumber", "gcDetailKey:DetailKey");
			found2.SelectedRows.Add(Site.Row(found2, "P1", pole.DetailKey));
			polePopup.RunRule("SelectResult", found2.ID);
			Assert.Equal("P1", signal.PendingControlValues["EBPoleNumber"]);
			// Choosing the pole fills both the pole number box and the heads grid's pole-key
			// editor, the latter with the pole's detail key.
			Assert.Equal(pole.DetailKey, heads.EditorValues["gcPoleKey"]);
		}

		[Fact]
		public void ChangedAddressAsksForTheLocationAndStoresTheAnswer()
		{
			StreetLight main = CreateLight("L-3");
			ChildVisualApplet other = LightViewer(main);
			Site.Enter(other, "StreetLight.Address.StreetNumber", "100");
			Site.Enter(other, "StreetLight.Address.StreetName", "Main Street");
			other.RunRule("PreUpdateRule", "BtnSave");
			// The address key that the first light's update gives to the Main Street address,
			// reused below so both later lights start on an existing address.
			int mainStreet = ((IAsset)other.CompList.GetByID("StreetLight")).Address.AddressKey;

			foreach (string answer in new[] { "Yes", "No" })
			{
				StreetLight light = CreateLight("L-" + answer);
				ChildVisualApplet viewer = LightViewer(light);
				IStreetLight shown = (IStreetLight)viewer.CompList.GetByID("StreetLight");
				// Points the new light at that address and loads it, which is the change that
				// makes the update ask about the location.
				shown.Address.AddressKey = mainStreet;
				shown.Address.LoadByKey();
				m_site.Host.TakePendingUrl();
				viewer.RunRule("PreUpdateRule", "BtnSave");
				// The update opens the location popup, and the answer rule then completes the
				// save.
				Assert.Contains("/AssetManagementApplet/AssetLocationInfoPopup.aspx", m_site.Host.TakePendingUrl());
				viewer.RunRule("OnAssetLocationInfoPopup" + answer, "BtnAnswer");
				StreetLight stored = (StreetLight)Site.Stored(Street + "StreetLight", "L-" + answer);
				Assert.Equal(mainStreet, stored.Address.AddressKey);
				// Both answers keep the address; only "Yes" sets the area code, to "NORTH" here,
				// while "No" leaves it empty.
				Assert.Equal(answer == "Yes" ? "NORTH" : "", stored.Area.Code);
			}
		}

		[Fact]
		public void LightsAreInstalledRemovedAndExchangedAndAnUnknownIDIsRefused()
		{
			CreateLight("L-A");
			CreateLight("L-B");
			// The second argument names the page, relative to the street folder, that the
			// installation applet shows.
			ChildVisualApplet install = m_site.Start("Welririx.AssetManagement.AssetInstallationApplet", "Light/InstallStreetLight.aspx");
			Assert.Contains("/AssetManagement/Street/Light/InstallStreetLight.aspx", m_site.Host.TakePendingUrl());
			Site.Enter(install, "Installation.AssetId", "L-X");
			install.RunRule("Install", "BtnInstall");
			// An unknown unit ID is refused with a message on the ID box.
			Assert.Equal("No asset has this unit ID.", install.ValidationMessages["ebAssetId"]);
			Site.Enter(install, "Installation.AssetId", "L-A");
			Site.Enter(install, "Installation.InstalledDate", "2026-03-01");
			Site.Enter(install, "Installation.ServiceStatus", "ACTIVE");
			Site.Enter(install, "Installation.Address.StreetNumber", "100");
			Site.Enter(install, "Installation.Address.StreetName", "Main Street");
			Site.Enter(install, "Installation.Position", "3");
			install.RunRule("Install", "BtnInstall");
			// Position 3 is refused for this address, while 2 is accepted and stored.
			Assert.Equal("The position exceeds the address's positions.", install.ValidationMessages["ebPosition"]);
			Site.Enter(install, "Installation.Position", "2");
			install.RunRule("Install", "BtnInstall");
			StreetLight installed = (StreetLight)Site.Stored(Street + "StreetLight", "L-A");
			Assert.Equal("ACTIVE", installed.ServiceStatus);
			Assert.Equal(2, installed.Position);

			ChildVisualApplet remove = m_site.Start("Welririx.AssetManagement.AssetInstallationApplet", "Light/RemoveStreetLight.aspx");
			Site.Enter(remove, "Installation.AssetId", "L-A");
			Site.Enter(remove, "Installation.RemovalDate", "2026-04-01");
			Site.Enter(remove, "Installation.ServiceStatus", "REMOVED");
			// Removal stores the entered status and removal date.
			remove.RunRule("Remove", "BtnRemove");
			StreetLight removed = (StreetLight)Site.Stored(Street + "StreetLight", "L-A");
			Assert.Equal("REMOVED", removed.ServiceStatus);
			Assert.Equal(new System.DateTime(2026, 4, 1), removed.RemovalDate);

			ChildVisualApplet exchange = m_site.Start("Welririx.AssetManagement.AssetInstallationApplet", "Light/ExchangeStreetLight.aspx");
			Site.Enter(exchange, "Installation.RemovableAssetId", "L-B");
			Site.Enter(exchange, "Installation.RemovableServiceStatus", "REMOVED");
			Site.Enter(exchange, "Installation.InstallableAssetId", "L-A");
			Site.Enter(exchange, "Installation.InstallableServiceStatus", "ACTIVE");
			Site.Enter(exchange, "Installation.ExchangeDate", "2026-05-01");
			// One exchange rule sets the status of both the removed light and the installed light.
			Assert.True(exchange.RunRule("Exchange", "BtnExchange").IsSuccess);
			Assert.Equal("ACTIVE", ((StreetLight)Site.Stored(Street + "StreetLight", "L-A")).ServiceStatus);
			Assert.Equal("REMOVED", ((StreetLight)Site.Stored(Street + "StreetLight", "L-B")).ServiceStatus);
		}
	}
}

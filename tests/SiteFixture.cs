using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

// Every test points the one store at its own database, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
	/// <summary>Points the framework at the site's data files and a fresh database, and drives applets the way the pages do.</summary>
	public class Site
	{
		public readonly AppletHost Host = new AppletHost();

		public Site()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "web/Data/Strings.txt")))
				dir = Path.GetDirectoryName(dir);
			ServerApplication.SiteRoot = Path.Combine(dir, "web");
			ComponentStore.DatabasePath = Path.Combine(Path.GetTempPath(), "welririx-test-" + Guid.NewGuid().ToString("N") + ".db");
		}

		public ChildVisualApplet Start(string moniker, params object[] args)
		{ return Show(Host.Start(moniker, null, null, args)); }

		/// <summary>Gives the applet a page of its own, as the page that shows it does.</summary>
		public static ChildVisualApplet Show(ChildVisualApplet applet)
		{
			applet.VContext.Page = new Page();
			applet.VContext.Page.AppRelativeVirtualPath = applet.ViewUrl;
			return applet;
		}

		/// <summary>The state a grid leaves in its applet's control values after a post: its columns ("id:bind"), ready for a row.</summary>
		public static GridState Grid(ChildVisualApplet applet, string id, string bind, params string[] columns)
		{
			GridState grid = new GridState();
			grid.ID = id;
			grid.Bind = bind;
			foreach (string column in columns)
			{
				GridColumn c = new GridColumn();
				c.ID = column.Split(':')[0];
				c.Bind = column.Split(':')[1];
				grid.Columns.Add(c);
			}
			applet.VContext.ControlValues[id] = grid;
			return grid;
		}

		/// <summary>A row of the grid with a value for each column.</summary>
		public static GridState.GridRow Row(GridState grid, params object[] values)
		{
			GridState.GridRow row = new GridState.GridRow();
			for (int i = 0; i < values.Length; i++)
			{
				GridState.GridCell cell = new GridState.GridCell();
				cell.Column = grid.Columns[i];
				cell.Value = values[i];
				row.Cells.Add(cell);
			}
			return row;
		}

		/// <summary>The applet whose page the last rule opened.</summary>
		public ChildVisualApplet Opened()
		{
			string url = Host.TakePendingUrl();
			return Show(Host.Find(url.Substring(url.LastIndexOf("iid=") + 4)));
		}

		/// <summary>Creates an asset through the kind's create applet: its unit ID and street, then Next and Finish.</summary>
		public ChildVisualApplet Create(string kind, string asset, string unitId)
		{
			ChildVisualApplet applet = Start("Welririx.AssetManagement.Street." + kind + "Applet");
			Xunit.Assert.True(applet.RunInitialLoad().IsSuccess);
			Enter(applet, asset + ".ID", unitId);
			Enter(applet, asset + ".Address.StreetName", "Elm Street");
			Xunit.Assert.True(applet.RunRule("OnNextFromCreateAsset", "BtnNext").IsSuccess);
			Xunit.Assert.True(applet.RunRule("FinishRule", "BtnFinish").IsSuccess);
			return applet;
		}

		/// <summary>The stored asset of the class with the unit ID.</summary>
		public static Welririx.AssetManagement.IAsset Stored(string componentMoniker, string unitId)
		{
			Welririx.AssetManagement.IAsset stored = (Welririx.AssetManagement.IAsset)ComponentFactory.NewComponent(componentMoniker, null);
			stored.ID = unitId;
			Xunit.Assert.False(stored.LoadByID().IsNoDataFound);
			return stored;
		}

		/// <summary>What a post back does with a bound control: writes its value through its path.</summary>
		public static void Enter(ChildVisualApplet applet, string path, string value)
		{ Binder.SetValue(applet.CompList, path, value); }
	}
}

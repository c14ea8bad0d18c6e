using System;
using System.IO;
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
			return applet;
		}

		/// <summary>What a post back does with a bound control: writes its value through its path.</summary>
		public static void Enter(ChildVisualApplet applet, string path, string value)
		{ Binder.SetValue(applet.CompList, path, value); }
	}
}

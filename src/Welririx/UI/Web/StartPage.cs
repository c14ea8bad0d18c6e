using System;
using System.Web.UI;

namespace Welririx.UI.Web
{
	/// <summary>The start page: "?start=moniker" opens that applet the way the framework opens every applet, then goes to its page.</summary>
	public class StartPage : System.Web.UI.Page
	{
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			string moniker = Request.QueryString["start"];
			if (string.IsNullOrEmpty(moniker)) return;
			AppletHost host = AppletHost.Current;
			host.Start(moniker, null, null, Request.QueryString["key"] == null ? new object[0] : new object[] { Request.QueryString["key"] });
			string url = host.TakePendingUrl();
			if (url != null) Response.Redirect(url, false);
		}
	}
}

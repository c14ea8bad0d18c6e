using Welririx.Core;

namespace Welririx.UI.Web.Events
{
	/// <summary>Called with the values a child applet hands back when it closes.</summary>
	public delegate Result EventDelegate(params object[] values);
}

namespace Welririx.AssetManagement.Street
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	///		User control for the signal pole popup.
	/// </summary>
	public class PolePopup : System.Web.UI.UserControl
	{
		/// <summary>
		/// No load logic; the popup's behaviour lives in PolePopupApplet.
		/// </summary>
		protected void Page_Load(object sender, System.EventArgs e)
		{
		}
	}
}

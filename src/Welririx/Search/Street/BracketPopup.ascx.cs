/*
 * Code-behind for the bracket popup control. Its Page_Load does nothing, so the popup's search
 * behaviour comes from BracketPopupApplet.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Utility;

namespace Welririx.Search.Street
{
	public class BracketPopup : System.Web.UI.UserControl
	{
		protected void Page_Load(object sender, System.EventArgs e)
		{
		}
	}
}

using System;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Welririx.UI.Web.Controls
{
	/// <summary>A column of a grid: the property path it shows in each row.</summary>
	public class GridColumn : Control
	{
		public string Bind { get; set; }
		public string Caption { get; set; }

		protected override void Render(HtmlTextWriter writer) {}
	}

	/// <summary>
	/// A table of the list that Bind names in the applet's CompList, a row per item, a cell per
	/// column; SelectRule adds a button to each row that runs that rule with the row's index.
	/// </summary>
	[ParseChildren(false), PersistChildren(true)]
	public class Grid : WebControl
	{
		public string Bind { get; set; }
		public string SelectRule { get; set; }
		public string SelectText { get; set; }

		protected override void Render(HtmlTextWriter writer)
		{
			Page page = Page as Page;
			IList rows = page == null || page.Applet == null ? null : page.Applet.CompList.GetByID(Bind) as IList;
			if (rows == null) return;
			writer.Write("<table class=\"grid\" id=\"" + ClientID + "\"><tr>");
			if (!string.IsNullOrEmpty(SelectRule)) writer.Write("<th></th>");
			foreach (Control control in Controls)
				if (control is GridColumn) writer.Write("<th>" + HttpUtility.HtmlEncode(((GridColumn)control).Caption ?? ((GridColumn)control).Bind) + "</th>");
			writer.Write("</tr>");
			for (int i = 0; i < rows.Count; i++)
			{
				writer.Write("<tr>");
				if (!string.IsNullOrEmpty(SelectRule))
				{
					writer.Write("<td>");
					RuleButton.Render(writer, SelectRule, ID, i.ToString(), SelectText ?? "Select", "select");
					writer.Write("</td>");
				}
				foreach (Control control in Controls)
					if (control is GridColumn)
						writer.Write("<td>" + HttpUtility.HtmlEncode(Welririx.Common.Converter.ToText(Binder.PathValue(rows[i], ((GridColumn)control).Bind))) + "</td>");
				writer.Write("</tr>");
			}
			writer.Write("</table>");
		}
	}
}

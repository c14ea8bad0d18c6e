using System;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;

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
	/// A table of the list that Bind names in the applet's CompList (an id, or a path to a
	/// component's collection), a row per item, a cell per column; SelectRule adds a button to each
	/// row that runs that rule with the row's index. An Editable grid over a component collection
	/// edits its rows in place, adds a row from its last line and removes a row by its button; the
	/// collection is stored when its owner is saved.
	/// </summary>
	[ParseChildren(false), PersistChildren(true)]
	public class Grid : WebControl
	{
		public string Bind { get; set; }
		public string SelectRule { get; set; }
		public string SelectText { get; set; }
		public bool Editable { get; set; }

		private object Source
		{
			get
			{
				Page page = Page as Page;
				return page == null || page.Applet == null ? null : Binder.GetValue(page.Applet.CompList, Bind);
			}
		}

		private ArrayList Columns
		{
			get
			{
				ArrayList columns = new ArrayList();
				foreach (Control control in Controls)
					if (control is GridColumn) columns.Add(control);
				return columns;
			}
		}

		private string CellName(string row, int column)
		{ return UniqueID + "$" + row + "$" + column; }

		/// <summary>Writes the posted cells of an editable grid into its rows.</summary>
		internal void ReadPostedRows(NameValueCollection form)
		{
			ComponentCollection rows = Source as ComponentCollection;
			if (!Editable || rows == null) return;
			ArrayList columns = Columns;
			for (int i = 0; i < rows.Count; i++)
				for (int j = 0; j < columns.Count; j++)
					if (form[CellName(i.ToString(), j)] != null)
						Binder.SetPathValue(rows[i], ((GridColumn)columns[j]).Bind, form[CellName(i.ToString(), j)]);
		}

		/// <summary>"add" adds a row from the grid's last line; "delete" and a row index remove that row.</summary>
		internal Result RunCommand(string command, string row, NameValueCollection form)
		{
			ComponentCollection rows = Source as ComponentCollection;
			if (rows == null) return new Result(-1, ResultSeverity.Error, "Could not find component collection " + Bind);
			if (command == "delete")
				return rows.Remove(rows[Converter.CastToInt(row)]);
			object item = rows.NewItem();
			ArrayList columns = Columns;
			for (int j = 0; j < columns.Count; j++)
				Binder.SetPathValue(item, ((GridColumn)columns[j]).Bind, form[CellName("new", j)] ?? "");
			return rows.Add(item);
		}

		private void RenderCell(HtmlTextWriter writer, string row, int column, object value)
		{
			string text = HttpUtility.HtmlEncode(Converter.ToText(value));
			writer.Write("<td>" + (Editable ? "<input type=\"text\" name=\"" + CellName(row, column) + "\" value=\"" + text + "\" />" : text) + "</td>");
		}

		protected override void Render(HtmlTextWriter writer)
		{
			IEnumerable source = Source as IEnumerable;
			if (source == null) return;
			ArrayList rows = new ArrayList();
			foreach (object row in source) rows.Add(row);
			ArrayList columns = Columns;
			bool buttons = Editable || !string.IsNullOrEmpty(SelectRule);
			writer.Write("<table class=\"grid\" id=\"" + ClientID + "\"><tr>");
			if (buttons) writer.Write("<th></th>");
			foreach (GridColumn column in columns)
				writer.Write("<th>" + HttpUtility.HtmlEncode(column.Caption ?? column.Bind) + "</th>");
			writer.Write("</tr>");
			for (int i = 0; i < rows.Count; i++)
			{
				writer.Write("<tr>");
				if (buttons)
				{
					writer.Write("<td>");
					if (Editable)
						RuleButton.Render(writer, "__grid", UniqueID, "delete|" + i, "Remove", "select");
					else
						RuleButton.Render(writer, SelectRule, ID, i.ToString(), SelectText ?? "Select", "select");
					writer.Write("</td>");
				}
				for (int j = 0; j < columns.Count; j++)
					RenderCell(writer, i.ToString(), j, Binder.PathValue(rows[i], ((GridColumn)columns[j]).Bind));
				writer.Write("</tr>");
			}
			if (Editable)
			{
				writer.Write("<tr class=\"new\"><td>");
				RuleButton.Render(writer, "__grid", UniqueID, "add", "Add", "select");
				writer.Write("</td>");
				for (int j = 0; j < columns.Count; j++)
					RenderCell(writer, "new", j, null);
				writer.Write("</tr>");
			}
			writer.Write("</table>");
		}
	}
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.UI.Web.Controls
{
	/// <summary>A column of a grid: the property path it shows in each row; a read-only column is shown, not edited.</summary>
	public class GridColumn : Control
	{
		public string Bind { get; set; }
		public string Caption { get; set; }
		public bool ReadOnly { get; set; }

		protected override void Render(HtmlTextWriter writer) {}
	}

	/// <summary>
	/// What a grid holds between requests and what its last post asked: the rows added, updated,
	/// deleted (by key) or selected, the values of the new-row editor, and rows an applet supplied
	/// in place of the grid's bound list.
	/// </summary>
	public class GridState
	{
		public const string EditorRecord = "_EDITOR_RECORD_";

		public string ID;
		public string Bind;
		public string DataKey;
		public readonly GridColumnCollection Columns = new GridColumnCollection();
		public readonly GridRowCollection AddedRows = new GridRowCollection();
		public readonly GridRowCollection UpdatedRows = new GridRowCollection();
		public readonly GridRowCollection SelectedRows = new GridRowCollection();
		public readonly ArrayList DeletedKeys = new ArrayList();
		public object SelectedKey;
		public DataTable Data;
		public readonly Hashtable EditorValues = new Hashtable();

		public class GridCell
		{
			public GridColumn Column;
			public object Value;
		}

		public class GridRow
		{
			public int Index;
			public object Key;
			public readonly GridCellCollection Cells = new GridCellCollection();
		}

		public class GridRowCollection : List<GridRow> {}

		/// <summary>Cells found by their column's id or bound path.</summary>
		public class GridCellCollection : List<GridCell>
		{
			public GridCell this[string column]
			{ get { return Find(delegate(GridCell cell) { return cell.Column.ID == column || cell.Column.Bind == column; }); } }

			/// <summary>The cell of the column bound to the property path.</summary>
			public GridCell GetByInternalColumnID(string bind)
			{ return Find(delegate(GridCell cell) { return cell.Column.Bind == bind; }); }
		}

		public class GridColumnCollection : List<GridColumn>
		{
			public GridColumn this[string column]
			{ get { return Find(delegate(GridColumn c) { return c.ID == column || c.Bind == column; }); } }
		}

		/// <summary>The edits of the last post have been carried out: the new-row editor is emptied.</summary>
		public Result AcceptEdits()
		{
			EditorValues.Clear();
			return Result.Success;
		}

		/// <summary>Shows the grid's bound list again, in place of rows an applet supplied.</summary>
		public Result Refresh(bool reload)
		{
			Data = null;
			return Result.Success;
		}

		public void ClearData()
		{ Data = null; }

		/// <summary>Rows to show in place of the bound list; their columns are named by the grid's column ids.</summary>
		public void AddData(DataTable table, bool append)
		{
			if (Data == null || !append) Data = table.Copy();
			else Data.Merge(table);
		}

		/// <summary>The column of supplied rows that holds their keys.</summary>
		public const string RowKey = "_ROW_KEY_";

		/// <summary>Adds a row of supplied data under the key; answers the row's key.</summary>
		public string AddRow(object key)
		{
			if (Data == null)
			{
				Data = new DataTable();
				foreach (GridColumn column in Columns)
					if (column.ID != null) Data.Columns.Add(column.ID, typeof(object));
			}
			if (!Data.Columns.Contains(RowKey)) Data.Columns.Add(RowKey, typeof(object));
			DataRow row = Data.NewRow();
			row[RowKey] = key;
			Data.Rows.Add(row);
			return Convert.ToString(key);
		}

		/// <summary>Sets the cell of a supplied row (by its key) in the column with the id.</summary>
		public Result SetCellData(string rowKey, string column, object value)
		{
			if (Data == null) return new Result(-1, ResultSeverity.Error, "No row " + rowKey);
			if (!Data.Columns.Contains(column)) Data.Columns.Add(column, typeof(object));
			foreach (DataRow row in Data.Rows)
				if (Convert.ToString(row[RowKey]) == rowKey)
				{
					row[column] = value ?? DBNull.Value;
					return Result.Success;
				}
			return new Result(-1, ResultSeverity.Error, "No row " + rowKey);
		}

		/// <summary>Sets a cell of the new-row editor (row "_EDITOR_RECORD_").</summary>
		public Result SetCellValue(string row, GridColumn column, object value)
		{
			if (row != EditorRecord || column == null)
				return new Result(-1, ResultSeverity.Error, "No cell " + row);
			EditorValues[column.ID ?? column.Bind] = value;
			return Result.Success;
		}
	}

	/// <summary>
	/// A table of a list: the GridState's supplied rows, or the list that Bind names (a CompList id,
	/// or a path to a component's collection). Each row's key is its DataKey path, else its index.
	/// SelectRule adds a button to each row that runs that rule with the row's key. An Editable
	/// grid edits its rows: Update, Remove and, on its last line, Add; each runs AddRule, UpdateRule
	/// or DeleteRule when the markup names one, else the applet's own grid rules.
	/// </summary>
	[ParseChildren(false), PersistChildren(true)]
	public class Grid : WebControl
	{
		public string Bind { get; set; }
		public string DataKey { get; set; }
		public string SelectRule { get; set; }
		public string SelectText { get; set; }
		public bool Editable { get; set; }
		public string AddRule { get; set; }
		public string UpdateRule { get; set; }
		public string DeleteRule { get; set; }
		/// <summary>Messages of the applet about the grid's cells (set under "grid!column").</summary>
		public string ValidationMessage { get; set; }

		private ChildVisualApplet Applet
		{ get { Page page = Page as Page; return page == null ? null : page.Applet; } }

		/// <summary>The grid's state, kept with its applet's control values under the grid's unique id.</summary>
		public GridState State
		{
			get
			{
				ChildVisualApplet applet = Applet;
				if (applet == null) return null;
				GridState state = applet.VContext.ControlValues[UniqueID] as GridState;
				if (state == null)
					applet.VContext.ControlValues[UniqueID] = state = new GridState();
				state.ID = UniqueID;
				state.Bind = Bind;
				state.DataKey = DataKey;
				state.Columns.Clear();
				foreach (Control control in Controls)
					if (control is GridColumn) state.Columns.Add((GridColumn)control);
				return state;
			}
		}

		public string AddRow(object key)
		{ return State.AddRow(key); }

		public Result SetCellData(string rowKey, string column, object value)
		{ return State.SetCellData(rowKey, column, value); }

		/// <summary>Shows the rows of the table in place of the bound list.</summary>
		public Result AddData(DataTable table)
		{
			State.AddData(table, false);
			return Result.Success;
		}

		/// <summary>The rows shown: each a row of supplied data or an item of the bound list.</summary>
		private ArrayList Rows(GridState state)
		{
			ArrayList rows = new ArrayList();
			IEnumerable source = state.Data != null ? (IEnumerable)state.Data.Rows : Binder.GetValue(Applet.CompList, Bind) as IEnumerable;
			if (source != null)
				foreach (object row in source) rows.Add(row);
			return rows;
		}

		private static object CellValue(object row, GridColumn column)
		{
			DataRow data = row as DataRow;
			if (data != null)
				return data.Table.Columns.Contains(column.ID ?? "") ? data[column.ID] : null;
			return string.IsNullOrEmpty(column.Bind) ? null : Binder.PathValue(row, column.Bind);
		}

		private object KeyOf(object row, int index)
		{
			DataRow data = row as DataRow;
			if (data != null)
				return data.Table.Columns.Contains(DataKey ?? "") ? data[DataKey] : data.Table.Columns.Contains(GridState.RowKey) ? data[GridState.RowKey] : index;
			return string.IsNullOrEmpty(DataKey) ? index : Binder.PathValue(row, DataKey);
		}

		/// <summary>True unless the column is bound to a property of the grid's components that holds no text: an empty cell of such a column has no value.</summary>
		private bool IsText(GridColumn column)
		{
			ComponentCollection rows = Binder.GetValue(Applet.CompList, Bind) as ComponentCollection;
			if (rows == null || string.IsNullOrEmpty(column.Bind)) return true;
			Type type = rows.NewItem().GetType();
			foreach (string name in column.Bind.Split('.'))
			{
				System.Reflection.PropertyInfo property = type.GetProperty(name);
				if (property == null) return true;
				type = property.PropertyType;
			}
			return type == typeof(string);
		}

		private string CellName(string row, int column)
		{ return UniqueID + "$" + row + "$" + column; }

		/// <summary>The row of the post: its key and its cells, as posted where they are edited, else as shown.</summary>
		private GridState.GridRow PostedRow(GridState state, string row, int index, object key, object source, NameValueCollection form)
		{
			GridState.GridRow posted = new GridState.GridRow();
			posted.Index = index;
			posted.Key = key;
			for (int j = 0; j < state.Columns.Count; j++)
			{
				GridState.GridCell cell = new GridState.GridCell();
				cell.Column = state.Columns[j];
				cell.Value = source != null && (!Editable || cell.Column.ReadOnly) ? CellValue(source, cell.Column) : form[CellName(row, j)] ?? "";
				if ("".Equals(cell.Value) && !IsText(cell.Column)) cell.Value = null;
				posted.Cells.Add(cell);
			}
			return posted;
		}

		/// <summary>Records in the state what the post asks ("add", "update", "delete" or "select" and a row), then the rule that carries it out; null for the applet's own grid rules.</summary>
		internal string ReadCommand(string command, string row, NameValueCollection form, out object key)
		{
			GridState state = State;
			state.AddedRows.Clear();
			state.UpdatedRows.Clear();
			state.SelectedRows.Clear();
			state.DeletedKeys.Clear();
			key = null;
			if (command == "add")
			{
				state.AddedRows.Add(PostedRow(state, "new", -1, null, null, form));
				return AddRule;
			}
			int index = Converter.CastToInt(row);
			ArrayList rows = Rows(state);
			if (index < 0 || index >= rows.Count) return null;
			key = KeyOf(rows[index], index);
			if (command == "delete")
			{
				state.DeletedKeys.Add(key);
				return DeleteRule;
			}
			GridState.GridRow posted = PostedRow(state, index.ToString(), index, key, rows[index], form);
			if (command == "update")
			{
				state.UpdatedRows.Add(posted);
				return UpdateRule;
			}
			state.SelectedKey = key;
			state.SelectedRows.Add(posted);
			return SelectRule;
		}

		private void RenderCell(HtmlTextWriter writer, string row, int index, GridColumn column, object value, bool editable)
		{
			string text = HttpUtility.HtmlEncode(Converter.ToText(value));
			writer.Write("<td>" + (editable && !column.ReadOnly ? "<input type=\"text\" name=\"" + CellName(row, index) + "\" value=\"" + text + "\" />" : text) + "</td>");
		}

		protected override void Render(HtmlTextWriter writer)
		{
			if (Applet == null) return;
			GridState state = State;
			ArrayList rows = Rows(state);
			object source = Binder.GetValue(Applet.CompList, Bind);
			// Rows are updated and removed by the grid's rules, else where the bound list is the applet's own to change.
			bool canUpdate = Editable && (!string.IsNullOrEmpty(UpdateRule) || source is ComponentCollection);
			bool canDelete = Editable && (!string.IsNullOrEmpty(DeleteRule) || source is ComponentCollection || source is ComponentFilterCollection);
			bool buttons = canUpdate || canDelete || !string.IsNullOrEmpty(SelectRule);
			writer.Write("<table class=\"grid\" id=\"" + ClientID + "\"><tr>");
			if (buttons) writer.Write("<th></th>");
			foreach (GridColumn column in state.Columns)
				writer.Write("<th>" + HttpUtility.HtmlEncode(column.Caption ?? column.Bind) + "</th>");
			writer.Write("</tr>");
			for (int i = 0; i < rows.Count; i++)
			{
				writer.Write("<tr>");
				if (buttons)
				{
					writer.Write("<td>");
					if (!string.IsNullOrEmpty(SelectRule))
						RuleButton.Render(writer, "__grid", UniqueID, "select|" + i, SelectText ?? "Select", "select");
					if (canUpdate) RuleButton.Render(writer, "__grid", UniqueID, "update|" + i, "Update", "select");
					if (canDelete) RuleButton.Render(writer, "__grid", UniqueID, "delete|" + i, "Remove", "select");
					writer.Write("</td>");
				}
				for (int j = 0; j < state.Columns.Count; j++)
					RenderCell(writer, i.ToString(), j, state.Columns[j], CellValue(rows[i], state.Columns[j]), canUpdate);
				writer.Write("</tr>");
			}
			if (Editable && (!string.IsNullOrEmpty(AddRule) || source is ComponentCollection))
			{
				writer.Write("<tr class=\"new\"><td>");
				RuleButton.Render(writer, "__grid", UniqueID, "add", "Add", "select");
				writer.Write("</td>");
				for (int j = 0; j < state.Columns.Count; j++)
				{
					GridColumn column = state.Columns[j];
					string value = HttpUtility.HtmlEncode(Converter.ToText(state.EditorValues[column.ID ?? column.Bind]));
					writer.Write("<td><input type=\"text\" name=\"" + CellName("new", j) + "\" value=\"" + value + "\" /></td>");
				}
				writer.Write("</tr>");
			}
			writer.Write("</table>");
			if (!string.IsNullOrEmpty(ValidationMessage))
				writer.Write("<span class=\"validation\" id=\"" + ClientID + "_msg\">" + HttpUtility.HtmlEncode(ValidationMessage) + "</span>");
		}
	}
}

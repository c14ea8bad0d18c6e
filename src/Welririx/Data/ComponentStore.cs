using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Data
{
	/// <summary>
	/// The one mapper that stores every component in SQLite: a table per component class, a column
	/// per stored property, a referenced component stored by its key. Tables and columns are made
	/// on first use; every value goes in as a parameter.
	/// </summary>
	public static class ComponentStore
	{
		private static readonly Hashtable m_ready = new Hashtable();
		private static string m_path;

		/// <summary>The database file; by default App_Data/Welririx.db under the site.</summary>
		public static string DatabasePath
		{
			get
			{
				if (m_path == null)
					m_path = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data"), "Welririx.db");
				return m_path;
			}
			set { m_path = value; lock (m_ready) m_ready.Clear(); }
		}

		[ThreadStatic] private static SqliteConnection m_shared;
		[ThreadStatic] private static SqliteTransaction m_transaction;
		[ThreadStatic] private static int m_depth;

		/// <summary>The open connection of a transaction, or one of its own that closes with it.</summary>
		private sealed class Lease : IDisposable
		{
			public readonly SqliteConnection Connection;
			private readonly bool m_own;

			public Lease()
			{
				m_own = m_shared == null;
				Connection = m_own ? Open() : m_shared;
			}

			public void Dispose()
			{
				if (m_own) Connection.Dispose();
			}
		}

		/// <summary>Starts a transaction that every store operation of this thread joins until it ends; transactions nest.</summary>
		public static Result BeginTransaction()
		{
			if (m_depth++ == 0)
			{
				m_shared = Open();
				m_transaction = m_shared.BeginTransaction();
			}
			return Result.Success;
		}

		/// <summary>Ends the transaction: the outermost commit stores its work, a rollback at any depth undoes all of it.</summary>
		public static Result EndTransaction(bool commit)
		{
			if (m_depth == 0) return Result.Success;
			if (!commit && m_transaction != null)
			{
				m_transaction.Rollback();
				m_transaction = null;
			}
			if (--m_depth == 0)
			{
				if (m_transaction != null) m_transaction.Commit();
				m_transaction = null;
				m_shared.Dispose();
				m_shared = null;
			}
			return Result.Success;
		}

		private static SqliteConnection Open()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(DatabasePath)));
			SqliteConnection connection = new SqliteConnection("Data Source=" + DatabasePath + ";Version=3;");
			connection.Open();
			return connection;
		}

		#region Shape of a component
		public static PropertyInfo KeyProperty(Type type)
		{
			foreach (PropertyInfo p in type.GetProperties())
				if (p.IsDefined(typeof(KeyAttribute), true)) return p;
			throw new InvalidOperationException(type.FullName + " has no key property");
		}

		private static bool IsSimple(Type type)
		{
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);
		}

		/// <summary>Stored properties besides the key: simple read/write values and referenced components.</summary>
		public static List<PropertyInfo> StoredProperties(Type type)
		{
			List<PropertyInfo> list = new List<PropertyInfo>();
			foreach (PropertyInfo p in type.GetProperties())
			{
				if (p.GetIndexParameters().Length > 0 || p.IsDefined(typeof(NotStoredAttribute), true) || p.IsDefined(typeof(KeyAttribute), true) || !p.CanRead) continue;
				if ((IsSimple(p.PropertyType) && p.CanWrite) || typeof(BusinessComponent).IsAssignableFrom(p.PropertyType))
					list.Add(p);
			}
			return list;
		}

		public static object GetValue(object component, string name)
		{
			PropertyInfo p = component.GetType().GetProperty(name);
			return p == null ? null : p.GetValue(component, null);
		}

		private static int KeyOf(object component)
		{ return Converter.CastToInt(KeyProperty(component.GetType()).GetValue(component, null)); }

		/// <summary>A referenced component is stored only when it holds something.</summary>
		private static bool HasData(BusinessComponent component)
		{
			if (KeyOf(component) > 0) return true;
			foreach (PropertyInfo p in StoredProperties(component.GetType()))
			{
				object value = p.GetValue(component, null);
				if (value is BusinessComponent ? HasData((BusinessComponent)value) : !IsEmpty(value)) return true;
			}
			return false;
		}

		private static bool IsEmpty(object value)
		{
			if (value == null) return true;
			if (value is string) return ((string)value).Length == 0;
			if (value is bool) return !(bool)value;
			if (value is DateTime) return (DateTime)value == DateTime.MinValue;
			if (value.GetType().IsEnum || value is IConvertible)
				return Convert.ToDouble(value) == 0.0;
			return false;
		}

		/// <summary>The stored values of a component as one text, to see whether they changed.</summary>
		public static string Snapshot(object component)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			foreach (PropertyInfo p in StoredProperties(component.GetType()))
			{
				object value = p.GetValue(component, null);
				text.Append(value is BusinessComponent ? "{" + KeyOf(value) + ":" + Snapshot(value) + "}" : Converter.ToText(value)).Append('|');
			}
			return text.ToString();
		}

		private static object ToColumn(PropertyInfo p, object value)
		{
			if (value is BusinessComponent) return KeyOf(value);
			if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
			if (value != null && value.GetType().IsEnum) return Convert.ToInt32(value);
			return value ?? DBNull.Value;
		}
		#endregion

		#region Schema
		private static void EnsureTable(SqliteConnection connection, Type type)
		{
			string table = type.Name;
			lock (m_ready)
			{
				if (m_ready.Contains(table)) return;
				string key = KeyProperty(type).Name;
				bool exists;
				using (SqliteCommand command = Command(connection, "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @p0", new object[] { table }))
					exists = Convert.ToInt32(command.ExecuteScalar()) > 0;
				if (!exists)
				{
					Execute(connection, "CREATE TABLE \"" + table + "\" (\"" + key + "\" INTEGER PRIMARY KEY AUTOINCREMENT)", null);
					// Key 1 stands for "none" in references, so a table's keys start at 2.
					Execute(connection, "INSERT INTO sqlite_sequence (name, seq) VALUES (@p0, 1)", new object[] { table });
				}
				List<string> columns = new List<string>();
				using (SqliteCommand command = new SqliteCommand("PRAGMA table_info(\"" + table + "\")", connection))
				using (SqliteDataReader reader = command.ExecuteReader())
					while (reader.Read()) columns.Add(reader.GetString(1));
				foreach (PropertyInfo p in StoredProperties(type))
					if (!columns.Contains(p.Name))
						Execute(connection, "ALTER TABLE \"" + table + "\" ADD COLUMN \"" + p.Name + "\"", null);
				m_ready[table] = true;
				if (!exists) Seed(connection, type);
			}
		}

		/// <summary>
		/// A new table of a class that has a data file (Data/ClassName.txt: a line of property names,
		/// then a line of values for each row, split by "|") starts with its rows.
		/// </summary>
		private static void Seed(SqliteConnection connection, Type type)
		{
			string file = ServerApplication.DataFile(type.Name + ".txt");
			if (!File.Exists(file)) return;
			string[] lines = File.ReadAllLines(file);
			string[] names = lines[0].Split('|');
			object[] values = new object[names.Length];
			string marks = "";
			for (int j = 0; j < names.Length; j++)
				marks += (j == 0 ? "@p" : ", @p") + j;
			string sql = "INSERT INTO \"" + type.Name + "\" (\"" + string.Join("\", \"", names) + "\") VALUES (" + marks + ")";
			for (int i = 1; i < lines.Length; i++)
			{
				string[] row = lines[i].Split('|');
				if (row.Length != names.Length) continue;
				for (int j = 0; j < names.Length; j++)
					values[j] = Converter.ChangeType(row[j], type.GetProperty(names[j]).PropertyType);
				Execute(connection, sql, values);
			}
		}

		private static int Execute(SqliteConnection connection, string sql, IList<object> values)
		{
			using (SqliteCommand command = Command(connection, sql, values))
				return command.ExecuteNonQuery();
		}

		private static SqliteCommand Command(SqliteConnection connection, string sql, IList<object> values)
		{
			SqliteCommand command = new SqliteCommand(sql, connection);
			if (values != null)
				for (int i = 0; i < values.Count; i++)
					command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
			return command;
		}
		#endregion

		#region Loading
		private static void Fill(object component, IDictionary<string, object> row)
		{
			Type type = component.GetType();
			PropertyInfo keyProperty = KeyProperty(type);
			keyProperty.SetValue(component, Converter.ChangeType(row[keyProperty.Name], keyProperty.PropertyType), null);
			foreach (PropertyInfo p in StoredProperties(type))
			{
				object value = row[p.Name];
				if (typeof(BusinessComponent).IsAssignableFrom(p.PropertyType))
				{
					BusinessComponent child = (BusinessComponent)(p.GetValue(component, null) ?? Activator.CreateInstance(p.PropertyType));
					int key = Converter.CastToInt(value);
					if (key > 0)
					{
						KeyProperty(child.GetType()).SetValue(child, key, null);
						child.LoadByKey();
					}
					else
						Copy(Activator.CreateInstance(child.GetType()), child, true);
					if (p.CanWrite) p.SetValue(component, child, null);
				}
				else
					p.SetValue(component, Converter.ChangeType(value, p.PropertyType), null);
			}
		}

		/// <summary>The rows of a component class that meet every condition (property name, value), all rows when none, read before any is filled in.</summary>
		private static List<Dictionary<string, object>> Read(Type type, IList<KeyValuePair<string, object>> conditions, bool firstOnly)
		{
			List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
			using (Lease lease = new Lease())
			{
				SqliteConnection connection = lease.Connection;
				EnsureTable(connection, type);
				List<object> values = new List<object>();
				string where = "";
				if (conditions != null)
					foreach (KeyValuePair<string, object> condition in conditions)
					{
						where += (where.Length == 0 ? " WHERE " : " AND ") + "\"" + condition.Key + "\" = @p" + values.Count;
						values.Add(condition.Value);
					}
				using (SqliteCommand command = Command(connection, "SELECT * FROM \"" + type.Name + "\"" + where + " ORDER BY 1", values))
				using (SqliteDataReader reader = command.ExecuteReader())
					while ((rows.Count == 0 || !firstOnly) && reader.Read())
					{
						Dictionary<string, object> row = new Dictionary<string, object>();
						for (int i = 0; i < reader.FieldCount; i++) row[reader.GetName(i)] = reader.GetValue(i);
						rows.Add(row);
					}
			}
			return rows;
		}

		public static List<T> Find<T>(Type type, IList<KeyValuePair<string, object>> conditions) where T : class
		{
			List<T> found = new List<T>();
			foreach (Dictionary<string, object> row in Read(type, conditions, false))
			{
				object component = Activator.CreateInstance(type);
				Fill(component, row);
				found.Add((T)component);
			}
			return found;
		}

		/// <summary>Loads the first row that meets the conditions into the component.</summary>
		private static Result LoadFirst(object component, IList<KeyValuePair<string, object>> conditions)
		{
			List<Dictionary<string, object>> rows = Read(component.GetType(), conditions, true);
			if (rows.Count == 0) return Result.NoDataFound;
			Fill(component, rows[0]);
			return Result.Success;
		}

		/// <summary>Loads the first row whose columns have the values: pairs of a property name and its value.</summary>
		public static Result LoadWhere(object component, params object[] namesAndValues)
		{
			List<KeyValuePair<string, object>> conditions = new List<KeyValuePair<string, object>>();
			for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
				conditions.Add(new KeyValuePair<string, object>((string)namesAndValues[i], namesAndValues[i + 1] ?? ""));
			return LoadFirst(component, conditions);
		}

		/// <summary>Loads the row with the component's key; key 1 stands for "none", which loads as an empty component.</summary>
		public static Result LoadByKey(object component)
		{
			if (KeyOf(component) == 1)
			{
				Copy(Activator.CreateInstance(component.GetType()), component, false);
				return Result.Success;
			}
			return LoadWhere(component, KeyProperty(component.GetType()).Name, KeyOf(component));
		}

		/// <summary>
		/// The components of a class that match the example: each of its non-empty values matches, a
		/// text at the start and regardless of case, a referenced component by its own values.
		/// </summary>
		public static List<object> FindByExample(object example)
		{
			List<object> found = new List<object>();
			foreach (object candidate in Find<object>(example.GetType(), null))
				if (Matches(example, candidate, false)) found.Add(candidate);
			return found;
		}

		/// <summary>Loads the first stored component whose values equal every non-empty value of the example.</summary>
		public static Result LoadByExample(object example)
		{
			foreach (object candidate in Find<object>(example.GetType(), null))
				if (Matches(example, candidate, true))
					return Copy(candidate, example, true);
			return Result.NoDataFound;
		}

		/// <summary>True when each non-empty value of the example matches the candidate's: a text at its start regardless of case, or whole when exact.</summary>
		private static bool Matches(object example, object candidate, bool exact)
		{
			foreach (PropertyInfo p in StoredProperties(example.GetType()))
			{
				object wanted = p.GetValue(example, null), value = p.GetValue(candidate, null);
				if (wanted is BusinessComponent)
				{
					if (KeyOf(wanted) > 0 ? KeyOf(wanted) != KeyOf(value) : !Matches(wanted, value, exact)) return false;
				}
				else if (wanted is string)
				{
					string text = Convert.ToString(value);
					if (((string)wanted).Length > 0 && !(exact ? text.Equals((string)wanted, StringComparison.OrdinalIgnoreCase) : text.StartsWith((string)wanted, StringComparison.OrdinalIgnoreCase))) return false;
				}
				else if (!IsEmpty(wanted) && !wanted.Equals(value))
					return false;
			}
			return true;
		}
		#endregion

		#region Saving
		/// <summary>Copies the stored values of one component into another of its class, referenced components in depth.</summary>
		public static Result Copy(object source, object destination, bool withKeys)
		{
			Type type = destination.GetType();
			if (withKeys)
				KeyProperty(type).SetValue(destination, KeyProperty(type).GetValue(source, null), null);
			foreach (PropertyInfo p in StoredProperties(type))
			{
				object value = p.GetValue(source, null);
				if (typeof(BusinessComponent).IsAssignableFrom(p.PropertyType))
				{
					BusinessComponent child = (BusinessComponent)p.GetValue(destination, null);
					if (child == null && p.CanWrite)
						p.SetValue(destination, child = (BusinessComponent)Activator.CreateInstance(p.PropertyType), null);
					if (child != null)
						Copy(value ?? Activator.CreateInstance(p.PropertyType), child, withKeys);
				}
				else
					p.SetValue(destination, value, null);
			}
			return Result.Success;
		}

		/// <summary>Inserts a component without a key and updates one with a key; the components it holds first, those it refers to by key only.</summary>
		public static Result Save(object component)
		{
			Type type = component.GetType();
			PropertyInfo keyProperty = KeyProperty(type);
			List<string> names = new List<string>();
			List<object> values = new List<object>();
			foreach (PropertyInfo p in StoredProperties(type))
			{
				object value = p.GetValue(component, null);
				BusinessComponent child = value as BusinessComponent;
				if (child != null && HasData(child) && !p.IsDefined(typeof(ReferenceAttribute), true))
				{
					Result rc = child.Save();
					if (!rc.IsSuccess) return rc;
				}
				else if (child != null && HasData(child))
					child.ResolveReference();
				names.Add("\"" + p.Name + "\"");
				values.Add(ToColumn(p, value));
			}
			using (Lease lease = new Lease())
			{
				SqliteConnection connection = lease.Connection;
				EnsureTable(connection, type);
				int key = KeyOf(component);
				if (key > 0)
				{
					string sets = "";
					for (int i = 0; i < names.Count; i++)
						sets += (i == 0 ? "" : ", ") + names[i] + " = @p" + i;
					values.Add(key);
					if (names.Count > 0)
						Execute(connection, "UPDATE \"" + type.Name + "\" SET " + sets + " WHERE \"" + keyProperty.Name + "\" = @p" + (values.Count - 1), values);
				}
				else
				{
					string sequence = ((KeyAttribute)keyProperty.GetCustomAttributes(typeof(KeyAttribute), true)[0]).Sequence;
					if (sequence != null)
					{
						names.Add("\"" + keyProperty.Name + "\"");
						values.Add(NextKey(connection, sequence));
					}
					string marks = "";
					for (int i = 0; i < names.Count; i++)
						marks += (i == 0 ? "" : ", ") + "@p" + i;
					Execute(connection, names.Count == 0 ? "INSERT INTO \"" + type.Name + "\" DEFAULT VALUES"
						: "INSERT INTO \"" + type.Name + "\" (" + string.Join(", ", names.ToArray()) + ") VALUES (" + marks + ")", values);
					using (SqliteCommand command = new SqliteCommand("SELECT last_insert_rowid()", connection))
						keyProperty.SetValue(component, Convert.ToInt32(command.ExecuteScalar()), null);
				}
			}
			return Result.Success;
		}

		/// <summary>The next key of a sequence shared by several classes; like a table's, its keys start at 2.</summary>
		private static int NextKey(SqliteConnection connection, string sequence)
		{
			Execute(connection, "CREATE TABLE IF NOT EXISTS \"KeySequence\" (\"Name\" TEXT PRIMARY KEY, \"Last\" INTEGER)", null);
			Execute(connection, "INSERT OR IGNORE INTO \"KeySequence\" (\"Name\", \"Last\") VALUES (@p0, 1)", new object[] { sequence });
			Execute(connection, "UPDATE \"KeySequence\" SET \"Last\" = \"Last\" + 1 WHERE \"Name\" = @p0", new object[] { sequence });
			using (SqliteCommand command = Command(connection, "SELECT \"Last\" FROM \"KeySequence\" WHERE \"Name\" = @p0", new object[] { sequence }))
				return Convert.ToInt32(command.ExecuteScalar());
		}

		/// <summary>Deletes the stored row of a component; one without a key has none.</summary>
		public static Result Delete(object component)
		{
			int key = KeyOf(component);
			if (key <= 0) return Result.Success;
			using (Lease lease = new Lease())
			{
				SqliteConnection connection = lease.Connection;
				EnsureTable(connection, component.GetType());
				Execute(connection, "DELETE FROM \"" + component.GetType().Name + "\" WHERE \"" + KeyProperty(component.GetType()).Name + "\" = @p0", new object[] { key });
			}
			return Result.Success;
		}
		#endregion
	}
}

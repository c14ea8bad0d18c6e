using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Events;

namespace Welririx.UI.Web
{
	/// <summary>What an applet knows of its view: its instance id, the session, the control that raised the current rule.</summary>
	public class Context
	{
		public string InstanceId;
		public Hashtable Session;
		public string SourceID = "";
		public string CurrentUser = "user";
		public Welririx.UI.Web.Controls.Page Page;
		/// <summary>The values of the controls posted to the applet's pages, by their unique names; a grid's value is its GridState.</summary>
		public readonly Hashtable ControlValues = new Hashtable();
	}

	/// <summary>Messages shown on a page.</summary>
	public static class VisualApplet
	{
		public static Result OpenMessageBox(string title, string text, Welririx.UI.Web.Controls.Page page)
		{
			if (page != null && page.Applet != null) page.Applet.OpenMessageBox(title + ": " + text);
			return Result.Success;
		}
	}

	/// <summary>
	/// The applets of one browser session, each under its instance id, and the page the browser is
	/// to go to next. The site keeps one in the ASP.NET session.
	/// </summary>
	public class AppletHost
	{
		public readonly Hashtable Session = new Hashtable();
		private readonly Hashtable m_applets = new Hashtable();
		private int m_next;
		private string m_pendingUrl;

		public static AppletHost Current
		{
			get
			{
				HttpContext context = HttpContext.Current;
				AppletHost host = (AppletHost)context.Session["Welririx.AppletHost"];
				if (host == null)
					context.Session["Welririx.AppletHost"] = host = new AppletHost();
				return host;
			}
		}

		public ChildVisualApplet Find(string instanceId)
		{ return instanceId == null ? null : (ChildVisualApplet)m_applets[instanceId]; }

		/// <summary>Creates an applet by moniker, gives it its defaults and opens its view with the arguments.</summary>
		public ChildVisualApplet Start(string moniker, ChildVisualApplet parent, EventDelegate onClose, params object[] args)
		{
			ChildVisualApplet applet = (ChildVisualApplet)Activator.CreateInstance(ComponentFactory.FindType(moniker));
			string id = "A" + (++m_next);
			applet.Attach(this, id, parent, onClose);
			m_applets[id] = applet;
			Result rc = applet.RunSetDefaultValues();
			if (rc.IsSuccess) rc = applet.RunInitView(args ?? new object[0]);
			if (!rc.IsSuccess) throw new InvalidOperationException(rc.Message);
			return applet;
		}

		public void Remove(ChildVisualApplet applet)
		{ m_applets.Remove(applet.VContext.InstanceId); }

		public void Navigate(string url)
		{ m_pendingUrl = url; }

		/// <summary>The page to go to after the current request, once.</summary>
		public string TakePendingUrl()
		{
			string url = m_pendingUrl;
			m_pendingUrl = null;
			return url;
		}
	}

	/// <summary>
	/// Base of every applet: a server-side controller that owns the components (CompList) a view
	/// shows, opens pages and child applets, and answers the rules that its pages' buttons name.
	/// </summary>
	public abstract class ChildVisualApplet
	{
		private AppletHost m_host;
		private ChildVisualApplet m_parent;
		private EventDelegate m_onClose;
		private string m_viewUrl;
		private string m_viewControl;
		private Context m_context;
		private readonly Stack m_modalViews = new Stack();
		public ComponentList CompList = new ComponentList();
		public bool IsNewWindow;
		public bool IsClean;
		public string ViewTabTitle = "";
		/// <summary>Messages for the page to show: a message box, validation messages by control id, and control values to set.</summary>
		public string MessageBoxText;
		public readonly Hashtable ValidationMessages = new Hashtable();
		public readonly Hashtable PendingControlValues = new Hashtable();
		/// <summary>Items for drop-downs by control id ({value, text} pairs), filled in when the control shows.</summary>
		public readonly Hashtable ListItems = new Hashtable();

		internal void Attach(AppletHost host, string instanceId, ChildVisualApplet parent, EventDelegate onClose)
		{
			m_host = host;
			m_parent = parent;
			m_onClose = onClose;
			m_context = new Context();
			m_context.InstanceId = instanceId;
			m_context.Session = host.Session;
		}

		protected virtual int Width { get { return 800; } }
		protected virtual int Height { get { return 600; } }

		#region Context
		public Context VContext { get { return m_context; } }
		public Context Context { get { return m_context; } }
		public string CurrentUser { get { return m_context.CurrentUser; } }
		public AppletHost Host { get { return m_host; } }
		public ChildVisualApplet Parent { get { return m_parent; } }
		/// <summary>The page shown; while none is, one that keeps its commands for the next.</summary>
		public Welririx.UI.Web.Controls.Page Page
		{ get { return m_context.Page ?? (m_context.Page = Welririx.UI.Web.Controls.Page.StandIn(this)); } }

		/// <summary>Commands added while no page of the applet was shown.</summary>
		public readonly System.Collections.Generic.List<Welririx.UI.Web.Controls.Command> PendingCommands = new System.Collections.Generic.List<Welririx.UI.Web.Controls.Command>();
		public string ViewUrl { get { return m_viewUrl; } }
		/// <summary>The user control (.ascx) that the generic page hosts for this applet.</summary>
		public string ViewControl { get { return m_viewControl; } }

		/// <summary>~/ followed by the applet's namespace without "Welririx.", dots made slashes.</summary>
		public string PagePath
		{
			get
			{
				string ns = GetType().Namespace;
				if (ns.StartsWith("Welririx.")) ns = ns.Substring("Welririx.".Length);
				return "~/" + ns.Replace('.', '/');
			}
		}

		public object NewComponent(string moniker)
		{ return ComponentFactory.NewComponent(moniker, CurrentUser); }

		public object NewComponent(string moniker, object currentUser)
		{ return ComponentFactory.NewComponent(moniker, currentUser); }
		#endregion

		#region Life cycle
		internal Result RunSetDefaultValues() { return SetDefaultValues(); }
		/// <summary>What a page does when it first shows.</summary>
		public Result RunInitialLoad() { return InitialLoad(); }

		/// <summary>The class that first declares the method (an override counts as its base's).</summary>
		private static Type Introduced(MethodInfo method)
		{ return method.GetBaseDefinition().DeclaringType; }

		/// <summary>
		/// Calls the InitView overload that takes the arguments, as C# would choose it: one declared
		/// by the most derived class wins; among those, one whose parameters take the arguments as
		/// they are, before one that converts them, before one that takes them all as an array.
		/// </summary>
		internal Result RunInitView(object[] args)
		{
			MethodInfo best = null;
			int bestScore = 0;
			foreach (MethodInfo method in GetType().GetMethods())
			{
				if (method.Name != "InitView") continue;
				ParameterInfo[] parameters = method.GetParameters();
				int score = 0;
				if (parameters.Length == 1 && parameters[0].ParameterType == typeof(object[]))
					score = 1;
				else if (parameters.Length == args.Length)
				{
					score = 3;
					for (int i = 0; i < args.Length && score > 0; i++)
					{
						Type type = parameters[i].ParameterType;
						if (args[i] == null ? type.IsValueType : !type.IsInstanceOfType(args[i]))
							score = args[i] is string || args[i] is IConvertible ? 2 : 0;
					}
				}
				if (score > 0 && (best == null || Introduced(method).IsSubclassOf(Introduced(best)) || (Introduced(method) == Introduced(best) && score > bestScore)))
				{
					best = method;
					bestScore = score;
				}
			}
			if (best == null)
				return new Result(-1, ResultSeverity.Error, GetType().Name + " has no InitView for " + args.Length + " arguments");
			ParameterInfo[] chosen = best.GetParameters();
			object[] call = args;
			if (bestScore == 1)
				call = new object[] { args };
			else
			{
				call = new object[args.Length];
				for (int i = 0; i < args.Length; i++)
					call[i] = Converter.ChangeType(args[i], chosen[i].ParameterType);
			}
			return (Result)best.Invoke(this, call);
		}

		protected virtual Result SetDefaultValues()
		{ return Result.Success; }

		public virtual Result InitView()
		{ return Result.Success; }

		public virtual Result InitView(object key)
		{ return Result.Success; }

		#region State values
		/// <summary>Keeps what the applet needs between requests; runs when a request of its page ends.</summary>
		protected virtual void SaveStateSettings(bool final)
		{}

		/// <summary>Reads back what SaveStateSettings kept; runs when a post back of its page starts.</summary>
		protected virtual Result RetrieveStateSettings()
		{ return Result.Success; }

		/// <summary>Forgets what the applet kept in the session; runs when the applet closes.</summary>
		protected virtual void CleanUpStateSettings()
		{}

		internal void RunSaveStateSettings() { SaveStateSettings(false); }
		internal Result RunRetrieveStateSettings() { return RetrieveStateSettings(); }

		public void SaveStateValue(string name, object value)
		{ VContext.Session[VContext.InstanceId + name] = value; }

		public object GetStateValue(string name)
		{ return VContext.Session[VContext.InstanceId + name]; }

		public void ClearStateValue(string name)
		{ VContext.Session.Remove(VContext.InstanceId + name); }
		#endregion


		protected virtual Result InitialLoad()
		{ return Result.Success; }

		/// <summary>
		/// Runs the public rule method a page names: a method with a params array gets the
		/// arguments, one without parameters gets none.
		/// </summary>
		public Result RunRule(string rule, string sourceId, params object[] args)
		{
			m_context.SourceID = sourceId ?? "";
			MethodInfo method = GetType().GetMethod(rule, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (method == null)
				return new Result(-1, ResultSeverity.Error, "No rule " + rule + " on " + GetType().Name);
			ParameterInfo[] parameters = method.GetParameters();
			object[] call = new object[parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
			{
				if (parameters[i].ParameterType == typeof(object[]))
				{
					object[] rest = new object[Math.Max(0, args.Length - i)];
					Array.Copy(args, i, rest, 0, rest.Length);
					call[i] = rest;
				}
				else
					call[i] = i < args.Length ? Converter.ChangeType(args[i], parameters[i].ParameterType) : null;
			}
			try
			{
				return (Result)method.Invoke(this, call) ?? Result.Success;
			}
			catch (TargetInvocationException ex)
			{
				OpenErrorBox(ex.InnerException);
				return new Result(-1, ResultSeverity.Error, ex.InnerException.Message);
			}
		}
		#endregion

		#region Windows and child applets
		/// <summary>Opens a page of this applet; the browser goes there once the request ends.</summary>
		public Result OpenWindow(string url, int width, int height)
		{
			m_viewUrl = url;
			m_host.Navigate(url + (url.Contains("?") ? "&" : "?") + "iid=" + m_context.InstanceId);
			return Result.Success;
		}

		public Result OpenWindow(string url)
		{ return OpenWindow(url, Width, Height); }

		public Result SetViewPage(string url)
		{ return OpenWindow(url); }

		/// <summary>Shows a user control view (a lookup .ascx) in the generic page.</summary>
		public Result OpenUserControlView(string controlUrl)
		{
			m_viewControl = controlUrl;
			return OpenWindow("~/AppletView.aspx");
		}

		/// <summary>Starts a child applet by moniker; onClose gets the values it hands back.</summary>
		public Result CallChildApplet(string moniker, EventDelegate onClose, params object[] args)
		{
			try
			{
				m_host.Start(moniker, this, onClose, args);
				return Result.Success;
			}
			catch (Exception ex)
			{
				Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
				OpenErrorBox(inner);
				return new Result(-1, ResultSeverity.Error, inner.Message);
			}
		}

		/// <summary>Opens another page of this applet over the one shown; CloseModalView goes back to it.</summary>
		public Result OpenModalWindow(string url, int width, int height, string title = null)
		{
			if (m_viewUrl != null) m_modalViews.Push(m_viewUrl);
			if (title != null) SetViewTabTitle(title);
			return OpenWindow(url, width, height);
		}

		/// <summary>
		/// Closes the page opened over another of this applet's pages, which shows again and runs the
		/// rule the first value names, if any. The applet's only page closes the applet: the parent's
		/// page shows again and its delegate gets the values.
		/// </summary>
		public Result CloseModalView(params object[] values)
		{
			Result rc = Result.Success;
			if (m_modalViews.Count > 0)
			{
				OpenWindow((string)m_modalViews.Pop());
				string rule = values != null && values.Length > 0 ? values[0] as string : null;
				return rule != null && GetType().GetMethod(rule, BindingFlags.Public | BindingFlags.Instance) != null ? RunRule(rule, m_context.SourceID) : rc;
			}
			CleanUpStateSettings();
			m_host.Remove(this);
			if (m_parent != null && m_parent.m_viewUrl != null)
				m_parent.OpenWindow(m_parent.m_viewUrl);
			else
				ReturnToHomePage();
			if (m_onClose != null)
				rc = m_onClose(values);
			return rc;
		}

		/// <summary>Leaves the page without saving.</summary>
		public virtual Result DefaultCancelRule()
		{ return CloseModalView(); }

		public Result ReturnToHomePage()
		{
			m_host.Navigate("~/Default.aspx");
			return Result.Success;
		}

		/// <summary>Fills a drop-down with the units of measure of one kind (LENGTH, AREA, ...) from Data/UnitsOfMeasure.txt.</summary>
		/// <remarks>The items show when the control does, so a drop-down on a tab not yet loaded gets them too.</remarks>
		protected Result LoadUOMDropDownBox(string controlId, string kind)
		{
			List<string[]> items = new List<string[]>();
			items.Add(new string[] { "", "" });
			foreach (string line in File.ReadAllLines(ServerApplication.DataFile("UnitsOfMeasure.txt")))
			{
				string[] parts = line.Split('|');
				if (parts.Length == 3 && parts[0] == kind)
					items.Add(new string[] { parts[1], parts[2] });
			}
			ListItems[controlId] = items;
			return Result.Success;
		}

		/// <summary>Shows a user control in a tab of a tab pane and makes that tab current.</summary>
		protected Result FillTab(string tabPaneId, string tabKey, string controlUrl)
		{
			Welririx.UI.Web.Controls.TabPane pane = FindControl(tabPaneId) as Welririx.UI.Web.Controls.TabPane;
			if (pane == null)
				return new Result(-1, ResultSeverity.Error, "Could not find tab pane " + tabPaneId);
			return pane.SetCurrent(tabKey).LoadContent(controlUrl);
		}

		public void SetViewTabTitle(string title)
		{ ViewTabTitle = title; }
		#endregion

		#region Messages and strings
		public void OpenMessageBox(string message)
		{ MessageBoxText = (MessageBoxText == null ? "" : MessageBoxText + " ") + message; }

		public void OpenErrorBox(Exception ex)
		{ OpenMessageBox("Error: " + ex.Message); }

		public void SetValidationMessage(string controlId, string message)
		{ ValidationMessages[controlId] = message; }

		/// <summary>Puts the local string under key into text; text stays as it was when there is none.</summary>
		public Result LoadLocalString(ref string text, string key)
		{ return ServerApplication.Strings.LoadLocalString(ref text, null, key); }

		/// <summary>The local string under key with the arguments put in its {0}, {1}, ...</summary>
		public Result LoadLocalString(ref string text, string key, params object[] args)
		{
			Result rc = LoadLocalString(ref text, key);
			if (rc.IsSuccess && args.Length > 0) text = string.Format(text, args);
			return rc;
		}

		/// <summary>The local string under key, with the arguments put in; the key when there is none.</summary>
		public string LoadLocalString(string key, Type owner, params object[] args)
		{
			string text = key;
			LoadLocalString(ref text, key, args);
			return text;
		}

		public string GetLocalString(string key)
		{
			string text = key;
			LoadLocalString(ref text, key);
			return text;
		}
		#endregion

		#region Controls of the current page
		public System.Web.UI.Control FindControl(string id)
		{ return Page == null ? null : Page.FindBoundControl(id); }

		/// <summary>Sets a control's value now, or when its page next shows.</summary>
		public Result SetControlValue(string id, object value)
		{
			Welririx.UI.Web.Controls.IBoundControl control = FindControl(id) as Welririx.UI.Web.Controls.IBoundControl;
			if (control != null)
				control.Value = Converter.ToText(value);
			else
				PendingControlValues[id] = Converter.ToText(value);
			return Result.Success;
		}

		/// <summary>The value of the first control whose name contains the name.</summary>
		public object GetControlValueContaining(string name)
		{
			foreach (DictionaryEntry entry in m_context.ControlValues)
				if (((string)entry.Key).Contains(name)) return entry.Value;
			object value = Page == null ? null : Page.FindValueContaining(name);
			return value ?? "";
		}

		/// <summary>The unique name of the control whose id is given, as its values are kept.</summary>
		public string GetDecoratedName(string id)
		{
			foreach (DictionaryEntry entry in m_context.ControlValues)
				if ((string)entry.Key == id || ((string)entry.Key).EndsWith("$" + id)) return (string)entry.Key;
			System.Web.UI.Control control = FindControl(id);
			return control == null ? id : control.UniqueID;
		}

		/// <summary>The value of a control by its unique name or id: its text, or a grid's GridState.</summary>
		public object GetControlValue(string name)
		{
			object value = m_context.ControlValues[GetDecoratedName(name)];
			if (value != null) return value;
			System.Web.UI.Control control = FindControl(name);
			if (control is Welririx.UI.Web.Controls.Grid) return ((Welririx.UI.Web.Controls.Grid)control).State;
			return control is Welririx.UI.Web.Controls.IBoundControl ? ((Welririx.UI.Web.Controls.IBoundControl)control).Value : null;
		}

		/// <summary>The value of a bound path ("Bridge.BRLinkComponents") in the applet's components.</summary>
		public object GetComponentProperty(string path)
		{ return Welririx.UI.Web.Controls.Binder.GetValue(CompList, path); }

		#region Grid rules
		/// <summary>Carries out a grid's add, update or delete with the applet's own grid rules.</summary>
		public Result RunGridCommand(Welririx.UI.Web.Controls.GridState state, string command, string sourceId)
		{
			m_context.SourceID = sourceId;
			try
			{
				if (command == "add") return AddGridRows(state);
				if (command == "update") return UpdateGridRows(state);
				return command == "delete" ? DeleteGridRows(state) : Result.Success;
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
				return new Result(-1, ResultSeverity.Error, ex.Message);
			}
		}

		private ComponentCollection GridCollection(Welririx.UI.Web.Controls.GridState state, out Result rc)
		{
			ComponentCollection rows = GetComponentProperty(state.Bind) as ComponentCollection;
			rc = rows == null ? new Result(30136, ResultSeverity.Error, "Could not find component collection " + state.Bind) : Result.Success;
			return rows;
		}

		private static void WriteCells(object item, Welririx.UI.Web.Controls.GridState.GridRow row)
		{
			foreach (Welririx.UI.Web.Controls.GridState.GridCell cell in row.Cells)
				if (!cell.Column.ReadOnly && !string.IsNullOrEmpty(cell.Column.Bind))
					Welririx.UI.Web.Controls.Binder.SetPathValue(item, cell.Column.Bind, Converter.ToText(cell.Value));
		}

		/// <summary>Adds a component made of the added row's cells to the grid's bound collection.</summary>
		protected virtual Result AddGridRows(Welririx.UI.Web.Controls.GridState grid)
		{
			Result rc;
			ComponentCollection rows = GridCollection(grid, out rc);
			if (rows == null) return rc;
			foreach (Welririx.UI.Web.Controls.GridState.GridRow row in grid.AddedRows)
			{
				object item = rows.NewItem();
				WriteCells(item, row);
				rc += rows.Add(item);
			}
			return rc + grid.AcceptEdits() + grid.Refresh(true);
		}

		/// <summary>Writes the updated rows' cells into their components.</summary>
		protected virtual Result UpdateGridRows(Welririx.UI.Web.Controls.GridState grid)
		{
			Result rc;
			ComponentCollection rows = GridCollection(grid, out rc);
			if (rows == null) return rc;
			foreach (Welririx.UI.Web.Controls.GridState.GridRow row in grid.UpdatedRows)
				WriteCells(rows[row.Index], row);
			return rc + grid.AcceptEdits() + grid.Refresh(true);
		}

		/// <summary>Removes the rows with the deleted keys from the grid's bound collection; a row of a list read from the store by filters is deleted from the store.</summary>
		protected virtual Result DeleteGridRows(Welririx.UI.Web.Controls.GridState grid)
		{
			Result rc;
			ComponentFilterCollection stored = GetComponentProperty(grid.Bind) as ComponentFilterCollection;
			if (stored != null)
			{
				rc = Result.Success;
				for (int i = 0; i < stored.Count; i++)
					if (grid.DeletedKeys.Contains(string.IsNullOrEmpty(grid.DataKey) ? i : Welririx.UI.Web.Controls.Binder.PathValue(stored[i], grid.DataKey)))
						rc += ((IComponent)stored[i]).Delete();
				return rc + stored.Load() + grid.AcceptEdits();
			}
			ComponentCollection rows = GridCollection(grid, out rc);
			if (rows == null) return rc;
			for (int i = rows.Count - 1; i >= 0; i--)
				if (grid.DeletedKeys.Contains(string.IsNullOrEmpty(grid.DataKey) ? i : Welririx.UI.Web.Controls.Binder.PathValue(rows[i], grid.DataKey)))
					rc += rows.Remove(rows[i]);
			return rc + grid.AcceptEdits();
		}
		#endregion

		public object GetControlValContaining(string name)
		{ return GetControlValueContaining(name); }

		/// <summary>Sets the value of the first control whose name contains the name.</summary>
		public Result SetControlValueContaining(string name, object value)
		{
			foreach (DictionaryEntry entry in m_context.ControlValues)
				if (((string)entry.Key).Contains(name) && !(entry.Value is Welririx.UI.Web.Controls.GridState))
					return SetControlValue((string)entry.Key, value);
			return SetControlValue(name, value);
		}

		public T GetControlValueContaining<T>(string name)
		{ return GetControlValContaining<T>(name); }

		public T GetControlValContaining<T>(string name)
		{ return (T)Converter.ChangeType(GetControlValueContaining(name), typeof(T)); }

		/// <summary>True when every required control on the page has a value; each empty one gets a message.</summary>
		public bool ValidatePageControls()
		{
			bool valid = true;
			if (Page != null)
				foreach (Welririx.UI.Web.Controls.EditBox box in Page.FindAll<Welririx.UI.Web.Controls.EditBox>())
					if (box.Required && box.Value.Trim().Length == 0)
					{
						SetValidationMessage(box.ID, GetLocalString("Required"));
						valid = false;
					}
			return valid;
		}

		/// <summary>The result of the child applets' own checks; none object here.</summary>
		public virtual Result ValidateChildApplets()
		{ return Result.Success; }
		#endregion
	}
}

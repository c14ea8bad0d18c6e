using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Web;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.UI.Web
{
	/// <summary>Called with the values a child applet hands back when it closes.</summary>
	public delegate Result EventDelegate(params object[] values);

	/// <summary>What an applet knows of its view: its instance id, the session, the control that raised the current rule.</summary>
	public class Context
	{
		public string InstanceId;
		public Hashtable Session;
		public string SourceID = "";
		public string CurrentUser = "user";
		public Welririx.UI.Web.Controls.Page Page;
	}

	/// <summary>The site's shared services: the site folder and the local strings file.</summary>
	public static class ServerApplication
	{
		private static Hashtable m_strings;
		private static string m_root;

		/// <summary>The site folder (web/); the strings and data files lie under its Data folder.</summary>
		public static string SiteRoot
		{
			get { return m_root ?? AppDomain.CurrentDomain.BaseDirectory; }
			set { m_root = value; m_strings = null; }
		}

		public static string DataFile(string name)
		{ return Path.Combine(Path.Combine(SiteRoot, "Data"), name); }

		/// <summary>Lines "key=value" of Data/Strings.txt.</summary>
		public static Hashtable Strings
		{
			get
			{
				if (m_strings == null)
				{
					Hashtable strings = new Hashtable();
					foreach (string line in File.ReadAllLines(DataFile("Strings.txt")))
					{
						int at = line.IndexOf('=');
						if (at > 0 && !line.StartsWith("#")) strings[line.Substring(0, at).Trim()] = line.Substring(at + 1).Trim();
					}
					m_strings = strings;
				}
				return m_strings;
			}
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
		public ComponentList CompList = new ComponentList();
		public int Width = 800;
		public int Height = 600;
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

		#region Context
		public Context VContext { get { return m_context; } }
		public Context Context { get { return m_context; } }
		public string CurrentUser { get { return m_context.CurrentUser; } }
		public AppletHost Host { get { return m_host; } }
		public ChildVisualApplet Parent { get { return m_parent; } }
		public Welririx.UI.Web.Controls.Page Page { get { return m_context.Page; } }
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

		/// <summary>Calls the InitView overload that takes the arguments.</summary>
		internal Result RunInitView(object[] args)
		{
			foreach (MethodInfo method in GetType().GetMethods())
			{
				if (method.Name != "InitView") continue;
				ParameterInfo[] parameters = method.GetParameters();
				if (parameters.Length == 1 && parameters[0].ParameterType == typeof(object[]))
					return (Result)method.Invoke(this, new object[] { args });
				if (parameters.Length == args.Length)
					return (Result)method.Invoke(this, args);
			}
			return new Result(-1, ResultSeverity.Error, GetType().Name + " has no InitView for " + args.Length + " arguments");
		}

		protected virtual Result SetDefaultValues()
		{ return Result.Success; }

		public virtual Result InitView()
		{ return Result.Success; }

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

		/// <summary>Closes this applet's view: the parent's page shows again and its delegate gets the values.</summary>
		public Result CloseModalView(params object[] values)
		{
			Result rc = Result.Success;
			m_host.Remove(this);
			if (m_parent != null && m_parent.m_viewUrl != null)
				m_parent.OpenWindow(m_parent.m_viewUrl);
			else
				ReturnToHomePage();
			if (m_onClose != null)
				rc = m_onClose(values);
			return rc;
		}

		public Result ReturnToHomePage()
		{
			m_host.Navigate("~/Default.aspx");
			return Result.Success;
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
		{
			string value = (string)ServerApplication.Strings[key];
			if (value == null)
				return new Result(-1, ResultSeverity.Warning, "No local string " + key);
			text = value;
			return Result.Success;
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

		/// <summary>The value of the first control whose id contains the name.</summary>
		public object GetControlValueContaining(string name)
		{
			object value = Page == null ? null : Page.FindValueContaining(name);
			return value ?? "";
		}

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

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.UI.Web.Controls
{
	/// <summary>A control whose value is bound to a component property by a path: the CompList id, then the properties.</summary>
	public interface IBoundControl
	{
		string ID { get; }
		string Bind { get; }
		string Value { get; set; }
	}

	/// <summary>Moves values between bound controls and the components their paths name.</summary>
	public static class Binder
	{
		/// <summary>The object that holds the path's last property, and that property; null when the path does not resolve.</summary>
		private static object Owner(object target, string[] parts, int first, bool create, out PropertyInfo property)
		{
			property = null;
			for (int i = first; target != null && i < parts.Length; i++)
			{
				property = target.GetType().GetProperty(parts[i]);
				if (property == null) return null;
				if (i == parts.Length - 1) return target;
				object next = property.GetValue(target, null);
				if (next == null && create && property.CanWrite && !property.PropertyType.IsAbstract)
					property.SetValue(target, next = Activator.CreateInstance(property.PropertyType), null);
				target = next;
			}
			return null;
		}

		public static object GetValue(ComponentList list, string path)
		{
			int dot = path.IndexOf('.');
			return dot < 0 ? list.GetByID(path) : PathValue(list.GetByID(path.Substring(0, dot)), path.Substring(dot + 1));
		}

		/// <summary>The value of a property path ("Address.StreetName") of an object.</summary>
		public static object PathValue(object item, string path)
		{
			foreach (string name in path.Split('.'))
			{
				if (item == null) return null;
				PropertyInfo property = item.GetType().GetProperty(name);
				item = property == null ? null : property.GetValue(item, null);
			}
			return item;
		}

		public static void SetValue(ComponentList list, string path, string value)
		{
			string[] parts = path.Split('.');
			SetValue(list.GetByID(parts[0]), parts, 1, value);
		}

		/// <summary>Sets the property path ("Address.StreetName") of an object.</summary>
		public static void SetPathValue(object item, string path, string value)
		{ SetValue(item, path.Split('.'), 0, value); }

		private static void SetValue(object target, string[] parts, int first, string value)
		{
			PropertyInfo property;
			object owner = Owner(target, parts, first, true, out property);
			if (owner != null && property.CanWrite)
				property.SetValue(owner, Converter.ChangeType(value, property.PropertyType), null);
		}

		public static void Read(ComponentList list, IEnumerable<IBoundControl> controls)
		{
			foreach (IBoundControl control in controls)
				if (!string.IsNullOrEmpty(control.Bind))
					control.Value = Converter.ToText(GetValue(list, control.Bind));
		}

		public static void Write(ComponentList list, IEnumerable<IBoundControl> controls)
		{
			foreach (IBoundControl control in controls)
				if (!string.IsNullOrEmpty(control.Bind))
					SetValue(list, control.Bind, control.Value);
		}
	}

	/// <summary>A change a rule asks of the page, carried out when the page renders.</summary>
	public abstract class Command
	{
		public abstract void Apply(Page page);
	}

	/// <summary>Sets an attribute of a control ("Required").</summary>
	public class CmdSetControlAttribute : Command
	{
		private readonly string m_control, m_attribute;
		private readonly object m_value;

		public CmdSetControlAttribute(string control, string attribute, object value)
		{
			m_control = control;
			m_attribute = attribute;
			m_value = value;
		}

		public override void Apply(Page page)
		{
			Control control = page.FindBoundControl(m_control);
			PropertyInfo property = control == null ? null : control.GetType().GetProperty(m_attribute);
			if (property != null) property.SetValue(control, Converter.ChangeType(m_value, property.PropertyType), null);
		}
	}

	/// <summary>Shows a validation message on a control, or on a grid's cells ("grid!column").</summary>
	public class CmdSetValidationMsg : Command
	{
		private readonly string m_control, m_message;

		public CmdSetValidationMsg(string control, string message)
		{
			m_control = control;
			m_message = message;
		}

		public override void Apply(Page page)
		{
			string name = m_control.Split('!')[0];
			Control control = page.FindBoundControl(name);
			if (control is EditBox) ((EditBox)control).ValidationMessage = m_message;
			else if (control is Grid) ((Grid)control).ValidationMessage = m_message;
		}
	}

	/// <summary>Makes a tab of a tab pane current; names may carry the old "_ctl0_" prefix.</summary>
	public class CmdSetCurrentTab : Command
	{
		private readonly string m_pane, m_tab;

		public CmdSetCurrentTab(string tabPane, string tab)
		{
			m_pane = tabPane;
			m_tab = tab;
		}

		public override void Apply(Page page)
		{
			TabPane pane = page.FindBoundControl(m_pane.Replace("_ctl0_", "")) as TabPane;
			if (pane != null) pane.SetCurrent(m_tab);
		}
	}

	/// <summary>
	/// A page of an applet. It finds its applet by the instance id in the query string, runs the
	/// applet's InitialLoad when it first shows, writes control values back into the components on
	/// a post back and runs the rule that the clicked button names, then shows the components again.
	/// </summary>
	public class Page : System.Web.UI.Page
	{
		private ChildVisualApplet m_applet;
		private bool m_leaving;
		private readonly List<Command> m_commands = new List<Command>();
		private readonly LiteralControl m_header = new LiteralControl();

		public ChildVisualApplet Applet { get { return m_applet; } }

		/// <summary>A title that the page gives itself, shown in place of the applet's.</summary>
		public string HeaderTitle { get; set; }

		public object CurrentUser { get { return m_applet == null ? null : m_applet.CurrentUser; } }

		/// <summary>The file name of the page shown ("StreetLightInfoViewer.aspx").</summary>
		public string ViewPage { get { return System.IO.Path.GetFileName(AppRelativeVirtualPath ?? ""); } }

		/// <summary>Adds a change to make when the page renders; a page that stands in for an applet's absent page keeps it for the applet's next page.</summary>
		public Result AddCommand(Command command)
		{
			if (m_standIn) m_applet.PendingCommands.Add(command);
			else m_commands.Add(command);
			return Result.Success;
		}

		private bool m_standIn;

		/// <summary>The page of an applet whose page is not being shown: its commands wait for the next one.</summary>
		public static Page StandIn(ChildVisualApplet applet)
		{
			Page page = new Page();
			page.m_applet = applet;
			page.m_standIn = true;
			return page;
		}

		#region Finding controls
		public List<T> FindAll<T>() where T : class
		{
			List<T> found = new List<T>();
			Collect(this, found);
			return found;
		}

		private static void Collect<T>(Control parent, List<T> found) where T : class
		{
			foreach (Control control in parent.Controls)
			{
				T match = control as T;
				if (match != null) found.Add(match);
				Collect(control, found);
			}
		}

		/// <summary>A control by its id or unique name anywhere on the page, user controls and tabs included.</summary>
		public Control FindBoundControl(string id)
		{
			foreach (Control control in FindAll<Control>())
				if (control.ID == id || (control.ID != null && control.UniqueID == id)) return control;
			return null;
		}

		public object FindValueContaining(string name)
		{
			foreach (IBoundControl control in FindAll<IBoundControl>())
				if (control.ID != null && control.ID.Contains(name)) return control.Value;
			return null;
		}
		#endregion

		/// <summary>The title and message box go first in the form, added on every request so the control tree keeps its shape.</summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			m_applet = AppletHost.Current.Find(Request.QueryString["iid"]);
			if (m_applet != null) m_applet.VContext.Page = this;
			if (Form != null) Form.Controls.AddAt(0, m_header);
		}

		protected override void OnLoad(EventArgs e)
		{
			AppletHost host = AppletHost.Current;
			if (m_applet == null)
			{
				Leave("~/Default.aspx");
				return;
			}
			base.OnLoad(e);

			Result rc;
			if (!IsPostBack)
			{
				rc = m_applet.RunInitialLoad() + RestoreTabs();
				// What InitialLoad put in bound controls goes into their components, which the page shows.
				List<IBoundControl> filled = FindAll<IBoundControl>().FindAll(delegate(IBoundControl control) { return control.Value.Length > 0 && !(control is CheckBox); });
				Binder.Write(m_applet.CompList, filled);
			}
			else
			{
				rc = m_applet.RunRetrieveStateSettings();
				Binder.Write(m_applet.CompList, FindAll<IBoundControl>());
				foreach (IBoundControl control in FindAll<IBoundControl>())
					m_applet.VContext.ControlValues[((Control)control).UniqueID] = control.Value;
				rc += RunClickedRule();
			}
			if (!rc.IsSuccess && m_applet.MessageBoxText == null)
				m_applet.OpenMessageBox(rc.Message);
			string url = host.TakePendingUrl();
			if (url != null) Leave(url);
		}

		/// <summary>Shows again the tabs that were current when the page was last shown, as when a popup returns to it.</summary>
		private Result RestoreTabs()
		{
			Result rc = Result.Success;
			foreach (TabPane pane in FindAll<TabPane>())
			{
				object index = m_applet.VContext.ControlValues[pane.UniqueID + "$tab"];
				if (index == null || (int)index == pane.CurrentIndex) continue;
				TabPage tab = pane.SetCurrent((int)index);
				if (tab != null && !string.IsNullOrEmpty(tab.Method))
					rc += m_applet.RunRule(tab.Method, pane.ID, tab.ID);
			}
			return rc;
		}

		/// <summary>The clicked button posts "__rule" as "Rule|SourceID|argument..."; a tab posts "__tab|pane|index", a grid "__grid|grid|command|row".</summary>
		private Result RunClickedRule()
		{
			string posted = Request.Form["__rule"];
			if (string.IsNullOrEmpty(posted)) return Result.Success;
			string[] parts = posted.Split('|');
			if (parts[0] == "__address")
			{
				Welririx.Property.AddressControl address = FindControl(parts[1]) as Welririx.Property.AddressControl;
				return address == null ? Result.Success : ChooseAddress(address.Bind, address.ID);
			}
			if (parts[0] == "__grid")
			{
				Grid grid = FindControl(parts[1]) as Grid;
				if (grid == null) return Result.Success;
				object key;
				string rule = grid.ReadCommand(parts[2], parts.Length > 3 ? parts[3] : null, Request.Form, out key);
				if (rule == null)
					return m_applet.RunGridCommand(grid.State, parts[2], parts[1]);
				return key == null ? m_applet.RunRule(rule, parts[1]) : m_applet.RunRule(rule, parts[1], key);
			}
			if (parts[0] == "__tab")
			{
				TabPane pane = FindControl(parts[1]) as TabPane;
				if (pane == null) return Result.Success;
				TabPage tab = pane.SetCurrent(Converter.CastToInt(parts[2]));
				return tab == null || string.IsNullOrEmpty(tab.Method) ? Result.Success : m_applet.RunRule(tab.Method, pane.ID, tab.ID);
			}
			object[] args = new object[Math.Max(0, parts.Length - 2)];
			Array.Copy(parts, 2, args, 0, args.Length);
			return m_applet.RunRule(parts[0], parts.Length > 1 ? parts[1] : "", args);
		}

		/// <summary>
		/// Opens the address look-up; the chosen address becomes the one the path names, and the
		/// applet's OnAddressPopupClosed, where it has one, gets its key.
		/// </summary>
		private Result ChooseAddress(string bind, string sourceId)
		{
			ChildVisualApplet applet = m_applet;
			return applet.CallChildApplet("Welririx.Property.AddressLookupApplet", delegate(object[] values)
			{
				GridState chosen = values.Length > 0 ? values[0] as GridState : null;
				if (chosen == null || chosen.SelectedKey == null) return Result.Success;
				Welririx.Property.Address address = new Welririx.Property.Address();
				address.AddressKey = Converter.CastToInt(chosen.SelectedKey);
				Result rc = address.LoadByKey();
				Welririx.Property.Address target = Binder.GetValue(applet.CompList, bind) as Welririx.Property.Address;
				if (target != null) rc += target.CopyFrom(address, true);
				if (applet.GetType().GetMethod("OnAddressPopupClosed") != null)
					rc += applet.RunRule("OnAddressPopupClosed", sourceId, address.AddressKey);
				return rc;
			});
		}

		private void Leave(string url)
		{
			m_leaving = true;
			Response.Redirect(url, false);
			Context.ApplicationInstance.CompleteRequest();
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (m_applet == null || m_leaving) return;
			foreach (DropDownBox box in FindAll<DropDownBox>())
				if (box.Items.Count == 0 && box.ID != null && m_applet.ListItems.Contains(box.ID))
					foreach (string[] item in (List<string[]>)m_applet.ListItems[box.ID])
						box.Items.Add(new System.Web.UI.WebControls.ListItem(item[1], item[0]));
			List<IBoundControl> controls = FindAll<IBoundControl>();
			Binder.Read(m_applet.CompList, controls);
			List<IBoundControl> pending = new List<IBoundControl>();
			foreach (IBoundControl control in controls)
				if (control.ID != null && (m_applet.PendingControlValues.Contains(control.ID) || m_applet.PendingControlValues.Contains(((Control)control).UniqueID)))
				{
					string name = m_applet.PendingControlValues.Contains(control.ID) ? control.ID : ((Control)control).UniqueID;
					control.Value = (string)m_applet.PendingControlValues[name];
					m_applet.PendingControlValues.Remove(name);
					pending.Add(control);
				}
			Binder.Write(m_applet.CompList, pending);
			foreach (EditBox box in FindAll<EditBox>())
			{
				box.ValidationMessage = (string)m_applet.ValidationMessages[box.ID];
				if (box.ValidationMessage == null && box.ClientID != null)
					box.ValidationMessage = (string)(m_applet.ValidationMessages[box.ClientID] ?? m_applet.ValidationMessages[box.UniqueID]);
			}
			foreach (Grid grid in FindAll<Grid>())
				foreach (System.Collections.DictionaryEntry message in m_applet.ValidationMessages)
					if (((string)message.Key).StartsWith(grid.UniqueID + "!"))
						grid.ValidationMessage = (grid.ValidationMessage == null ? "" : grid.ValidationMessage + " ") + message.Value;
			m_applet.ValidationMessages.Clear();
			m_commands.AddRange(m_applet.PendingCommands);
			m_applet.PendingCommands.Clear();
			foreach (Command command in m_commands) command.Apply(this);
			foreach (TabPane pane in FindAll<TabPane>())
				m_applet.VContext.ControlValues[pane.UniqueID + "$tab"] = pane.CurrentIndex;
			m_header.Text = "<h2 class=\"title\">" + HttpUtility.HtmlEncode(HeaderTitle ?? m_applet.ViewTabTitle) + "</h2>";
			if (m_applet.MessageBoxText != null)
				m_header.Text += "<div class=\"message\" id=\"MessageBox\">" + HttpUtility.HtmlEncode(m_applet.MessageBoxText) + "</div>";
			m_applet.MessageBoxText = null;
		}

		protected override void OnUnload(EventArgs e)
		{
			if (m_applet != null && !m_leaving) m_applet.RunSaveStateSettings();
			if (m_applet != null && m_applet.VContext.Page == this)
				m_applet.VContext.Page = null;
			base.OnUnload(e);
		}
	}

	/// <summary>A page that shows one asset, its parts in tabs.</summary>
	public class InfoViewerPage : Page
	{
	}

	/// <summary>The one generic page that hosts an applet's user-control view (such as a lookup .ascx).</summary>
	public class AppletView : Page
	{
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			if (Applet != null && Applet.ViewControl != null && Form != null)
				Form.Controls.Add(LoadControl(Applet.ViewControl));
		}
	}
}

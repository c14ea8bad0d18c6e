using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Welririx.UI.Web.Controls
{
	/// <summary>Writes a submit button that posts "Rule|SourceID|arguments" as __rule.</summary>
	internal static class RuleButton
	{
		public static void Render(HtmlTextWriter writer, string rule, string sourceId, string args, string text, string cssClass)
		{
			string value = rule + "|" + sourceId + (string.IsNullOrEmpty(args) ? "" : "|" + args);
			writer.Write("<button type=\"submit\" name=\"__rule\" class=\"" + cssClass + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\">"
				+ HttpUtility.HtmlEncode(text) + "</button>");
		}
	}

	/// <summary>A captioned text box bound to a property; Rule adds a button (such as a popup search) that runs that rule with the box as its source.</summary>
	public class EditBox : TextBox, IBoundControl
	{
		public string Bind { get; set; }
		public string Caption { get; set; }
		public bool Required { get; set; }
		public string Rule { get; set; }
		public string ValidationMessage { get; set; }

		public string Value
		{
			get { return Text ?? ""; }
			set { Text = value; }
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<span class=\"field\"><label for=\"" + ClientID + "\">" + HttpUtility.HtmlEncode(Caption ?? ID) + (Required ? " *" : "") + "</label>");
			base.Render(writer);
			if (!string.IsNullOrEmpty(Rule))
				RuleButton.Render(writer, Rule, ID, null, "...", "popup");
			if (!string.IsNullOrEmpty(ValidationMessage))
				writer.Write("<span class=\"validation\" id=\"" + ClientID + "_msg\">" + HttpUtility.HtmlEncode(ValidationMessage) + "</span>");
			writer.Write("</span>");
		}
	}

	/// <summary>A captioned drop-down bound to a property; a value not among the items is added so it is not lost.</summary>
	public class DropDownBox : DropDownList, IBoundControl
	{
		public string Bind { get; set; }
		public string Caption { get; set; }

		public string Value
		{
			get { return SelectedValue ?? ""; }
			set
			{
				if (Items.FindByValue(value ?? "") == null) Items.Add(new ListItem(value ?? "", value ?? ""));
				SelectedValue = value ?? "";
			}
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<span class=\"field\"><label for=\"" + ClientID + "\">" + HttpUtility.HtmlEncode(Caption ?? ID) + "</label>");
			base.Render(writer);
			writer.Write("</span>");
		}
	}

	/// <summary>A text that may be bound to a property.</summary>
	public class Label : System.Web.UI.WebControls.Label, IBoundControl
	{
		public string Bind { get; set; }

		public string Value
		{
			get { return Text ?? ""; }
			set { Text = value; }
		}
	}

	/// <summary>A group of fields under a caption.</summary>
	[ParseChildren(false), PersistChildren(true)]
	public class GroupBox : Panel
	{
		public string Caption { get; set; }

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<fieldset class=\"group\" id=\"" + ClientID + "\"><legend>" + HttpUtility.HtmlEncode(Caption ?? "") + "</legend>");
			RenderChildren(writer);
			writer.Write("</fieldset>");
		}
	}

	/// <summary>The bar that holds a page's buttons.</summary>
	[ParseChildren(false), PersistChildren(true)]
	public class NavigationBar : Panel
	{
		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<div class=\"navigation\">");
			RenderChildren(writer);
			writer.Write("</div>");
		}
	}

	/// <summary>A button that runs a rule of the page's applet.</summary>
	public class Button : WebControl
	{
		public string Text { get; set; }
		public string Rule { get; set; }

		protected override void Render(HtmlTextWriter writer)
		{ RuleButton.Render(writer, Rule, ID, null, Text ?? Rule, "button"); }
	}

	/// <summary>Where a page would override bindings; this site binds through each control's Bind path, so it shows nothing.</summary>
	public class UCCBindOverride : Control
	{
		protected override void Render(HtmlTextWriter writer) {}
	}

	/// <summary>A page of a tab pane; Method names the applet rule that fills it when it is chosen.</summary>
	[ParseChildren(false), PersistChildren(true)]
	public class TabPage : Panel
	{
		public string Title { get; set; }
		public string Method { get; set; }
		public string AppletId { get; set; }

		/// <summary>Shows a user control in the tab; the choice is kept across post backs.</summary>
		public Welririx.Core.Result LoadContent(string url)
		{
			ViewState["Content"] = url;
			AddContent(url);
			return Welririx.Core.Result.Success;
		}

		/// <summary>The content keeps one id, so its values post back to it however often the tab is chosen.</summary>
		private void AddContent(string url)
		{
			Controls.Clear();
			Control content = Page.LoadControl(url);
			content.ID = ID + "Content";
			Controls.Add(content);
		}

		protected override void LoadViewState(object savedState)
		{
			base.LoadViewState(savedState);
			string url = (string)ViewState["Content"];
			if (url != null) AddContent(url);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			TabPane pane = Parent as TabPane;
			bool current = pane == null || pane.Current == this;
			writer.Write("<div class=\"tabpage\" id=\"" + ClientID + "\"" + (current ? "" : " style=\"display:none\"") + ">");
			RenderChildren(writer);
			writer.Write("</div>");
		}
	}

	/// <summary>Tabs, one shown at a time; the others stay in the form so their values post back.</summary>
	[ParseChildren(false), PersistChildren(true)]
	public class TabPane : WebControl, INamingContainer
	{
		/// <summary>Only tab pages are kept as children, so the pane's controls are its tabs.</summary>
		protected override void AddParsedSubObject(object obj)
		{
			if (obj is TabPage) base.AddParsedSubObject(obj);
		}

		public int CurrentIndex
		{
			get { return ViewState["Current"] == null ? 0 : (int)ViewState["Current"]; }
			set { ViewState["Current"] = value; }
		}

		public System.Collections.Generic.List<TabPage> Tabs
		{
			get
			{
				System.Collections.Generic.List<TabPage> tabs = new System.Collections.Generic.List<TabPage>();
				foreach (TabPage tab in Controls) tabs.Add(tab);
				return tabs;
			}
		}

		public TabPage Current
		{
			get
			{
				System.Collections.Generic.List<TabPage> tabs = Tabs;
				return tabs.Count == 0 ? null : tabs[Math.Min(CurrentIndex, tabs.Count - 1)];
			}
		}

		public TabPage SetCurrent(int index)
		{
			CurrentIndex = index;
			return Current;
		}

		/// <summary>Makes current the tab whose id or title is the name.</summary>
		public TabPage SetCurrent(string name)
		{
			System.Collections.Generic.List<TabPage> tabs = Tabs;
			for (int i = 0; i < tabs.Count; i++)
				if (tabs[i].ID == name || tabs[i].Title == name) return SetCurrent(i);
			return Current;
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<div class=\"tabpane\" id=\"" + ClientID + "\"><div class=\"tabs\">");
			System.Collections.Generic.List<TabPage> tabs = Tabs;
			for (int i = 0; i < tabs.Count; i++)
				RuleButton.Render(writer, "__tab", UniqueID, i.ToString(), tabs[i].Title ?? tabs[i].ID, i == CurrentIndex ? "tab current" : "tab");
			writer.Write("</div>");
			RenderChildren(writer);
			writer.Write("</div>");
		}
	}
}

namespace Welririx.UI.Web.Controls
{
	/// <summary>Holds a user control or other content inside a form.</summary>
	[ParseChildren(false), PersistChildren(true)]
	public class UserControlContainer : Panel {}

	/// <summary>Lays out a lookup's search fields and result grid.</summary>
	[ParseChildren(false), PersistChildren(true)]
	public class SearchGridLayout : Panel {}

	/// <summary>Holds the fields of a range search.</summary>
	[ParseChildren(false), PersistChildren(true)]
	public class SearchRange : Panel {}

	/// <summary>Ties a result grid to a map; this site has no map, so it shows nothing.</summary>
	public class GridMapCoordinatorControl : Control
	{
		protected override void Render(HtmlTextWriter writer) {}
	}
}

namespace Welririx.UI.Web.Controls
{
	/// <summary>A captioned check box bound to a true/false property.</summary>
	public class CheckBox : System.Web.UI.WebControls.CheckBox, IBoundControl
	{
		public string Bind { get; set; }

		public string Value
		{
			get { return Checked ? "true" : "false"; }
			set { Checked = (bool)Welririx.Core.Converter.ChangeType(value, typeof(bool)); }
		}
	}

	/// <summary>An associated asset, by its unit ID.</summary>
	public class AssetControl : EditBox {}

	/// <summary>The comments of a component, in a multi-line box.</summary>
	public class HTMLComments : EditBox
	{
		public HTMLComments()
		{
			TextMode = TextBoxMode.MultiLine;
			Rows = 6;
			Columns = 60;
		}
	}

	/// <summary>References to a component's documents, one a line.</summary>
	public class AttachmentsCtl : HTMLComments {}
}

namespace Welririx.UI.Web.Controls
{
	/// <summary>An area of a page that groups fields under a caption.</summary>
	[ParseChildren(false), PersistChildren(true)]
	public class GroupArea : GroupBox {}

	/// <summary>A text of a page.</summary>
	public class TextTemplate : System.Web.UI.WebControls.Literal {}
}

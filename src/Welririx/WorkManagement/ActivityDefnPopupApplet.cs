using System;
using System.Collections.Generic;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;

namespace Welririx.WorkManagement
{
	/// <summary>An activity definition: a line "code|description" of Data/ActivityDefinitions.txt.</summary>
	public class ActivityDefinition
	{
		public string Code { get; set; }
		public string Description { get; set; }
	}

	/// <summary>Lists the activity definitions; the chosen code goes back to the caller.</summary>
	public class ActivityDefnPopupApplet : ChildVisualApplet
	{
		protected override Result SetDefaultValues()
		{
			List<ActivityDefinition> definitions = new List<ActivityDefinition>();
			foreach (string line in File.ReadAllLines(ServerApplication.DataFile("ActivityDefinitions.txt")))
			{
				string[] parts = line.Split('|');
				if (parts.Length < 2) continue;
				ActivityDefinition definition = new ActivityDefinition();
				definition.Code = parts[0];
				definition.Description = parts[1];
				definitions.Add(definition);
			}
			return CompList.Add(definitions, "Definitions");
		}

		/// <summary>The caller may pass the current code.</summary>
		public Result InitView(params object[] args)
		{
			SetViewTabTitle("Activity definitions" + (args.Length > 0 && Convert.ToString(args[0]).Length > 0 ? " (current: " + args[0] + ")" : ""));
			return OpenWindow(PagePath + "/ActivityDefnPopup.aspx", 500, 400);
		}

		/// <summary>Hands the code of the chosen row back.</summary>
		public Result SelectDefinition(params object[] keys)
		{
			List<ActivityDefinition> definitions = (List<ActivityDefinition>)CompList.GetByID("Definitions");
			return CloseModalView(definitions[Converter.CastToInt(keys[0])].Code);
		}

		public Result Cancel()
		{ return CloseModalView(); }
	}
}

using System;
using System.Collections;
using System.IO;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>The site's shared services: the site folder and the local strings file.</summary>
	public static class ServerApplication
	{
		private static LocalStrings m_strings;
		private static string m_root;

		/// <summary>The site folder (web/); the strings and data files lie under its Data folder.</summary>
		public static string SiteRoot
		{
			get { return m_root ?? AppDomain.CurrentDomain.BaseDirectory; }
			set { m_root = value; m_strings = null; }
		}

		public static object NewComponent(string moniker, object currentUser)
		{ return ComponentFactory.NewComponent(moniker, currentUser); }

		public static string DataFile(string name)
		{ return Path.Combine(Path.Combine(SiteRoot, "Data"), name); }

		/// <summary>Lines "key=value" of Data/Strings.txt.</summary>
		public static LocalStrings Strings
		{
			get
			{
				if (m_strings == null)
				{
					LocalStrings strings = new LocalStrings();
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

	/// <summary>The local strings by key.</summary>
	public class LocalStrings : Hashtable
	{
		/// <summary>Puts the string under key into text; text stays as it was when there is none.</summary>
		public Result LoadLocalString(ref string text, object culture, string key)
		{
			string value = (string)this[key];
			if (value == null)
				return new Result(-1, ResultSeverity.Warning, "No local string " + key);
			text = value;
			return Result.Success;
		}

		/// <summary>The local string under key, or the key when there is none.</summary>
		public string LoadLocalString(string key, object component)
		{
			string text = key;
			LoadLocalString(ref text, null, key);
			return text;
		}
	}

}

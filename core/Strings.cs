using System;
using System.Globalization;
using System.Resources;

namespace Welririx.Core
{
	/// <summary>The strings that components look up by key, from the resource file Strings.resx.</summary>
	public static class Strings
	{
		private static readonly ResourceManager Manager = new ResourceManager("Welririx.Core.Strings", typeof(Strings).Assembly);

		public static string Find(string key)
		{
			try { return key == null ? null : Manager.GetString(key, CultureInfo.InvariantCulture); }
			catch (MissingManifestResourceException) { return null; }
		}

		/// <summary>The string of a key with its arguments filled in; the key itself where it has none.</summary>
		public static string Get(string key, params object[] args)
		{
			string s = Find(key) ?? key;
			if (args == null || args.Length == 0) return s;
			try { return string.Format(CultureInfo.InvariantCulture, s, args); }
			catch (FormatException) { return s; }
		}
	}

	public static class StringExtensions
	{
		/// <summary>True for null, empty or white space only.</summary>
		public static bool IsNullOrWhitespace(this string value)
		{
			return string.IsNullOrWhiteSpace(value);
		}
	}
}

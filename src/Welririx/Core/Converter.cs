/*
 * Converts loosely typed values from pages, sessions and the store into ints, typed values and
 * text. Null, DBNull and blank input become defaults such as 0 or "" rather than errors.
 */
using System;
using System.Globalization;

namespace Welririx.Core
{
	/// <summary>Lenient conversions of values that come from pages, sessions and the store.</summary>
	public static class Converter
	{
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull) return 0;
			if (value is int) return (int)value;
			int result;
			// NumberStyles.Any accepts "3.0" as an int, but "3.7" fails here and goes on to the
			// double parse.
			if (int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out result))
				return result;
			double d;
			// The fraction is truncated, so "3.7" gives 3, and text that is no number gives 0.
			return double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? (int)d : 0;
		}

		/// <summary>Converts a value to the given type; an empty or unreadable value gives the type's default.</summary>
		public static object ChangeType(object value, Type type)
		{
			Type target = Nullable.GetUnderlyingType(type) ?? type;
			// A blank text gives "" for string, 0 for int, and null for int? or a reference type.
			if (value == null || value is DBNull || (value is string && ((string)value).Trim().Length == 0 && target != typeof(string)))
				return target == typeof(string) ? "" : (type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null);
			if (target.IsInstanceOfType(value)) return value;
			try
			{
				if (target.IsEnum) return Enum.Parse(target, value.ToString(), true);
				if (target == typeof(bool) && value is string)
				{
					string s = ((string)value).Trim().ToLowerInvariant();
					// Any other word, such as "no", gives false.
					return s == "true" || s == "on" || s == "1" || s == "yes";
				}
				if (target == typeof(DateTime) && value is string)
					return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
				return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				// Only a FormatException is caught: "abc" gives 0 for both int and int?.
				return type.IsValueType ? Activator.CreateInstance(target) : null;
			}
		}

		public static string CastToString(object value)
		{ return ToText(value); }

		public static string ToText(object value)
		{
			if (value == null || value is DBNull) return "";
			// Only the date is kept, with no time; DateTime.MinValue gives "".
			if (value is DateTime) return ((DateTime)value) == DateTime.MinValue ? "" : ((DateTime)value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}

/*
 * Converts between database cells and the values that components hold. TypeOf maps a column's data
 * type letter to a CLR type. FromDb turns a cell into the type of the value already held, or into
 * the column's type. ToDb turns enums, bools and chars back into the column's form and writes
 * DateTime.MinValue as DBNull.
 */
using System;
using System.Globalization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>Turns database cells into the CLR type a component holds, and back.</summary>
	internal static class ValueConverter
	{
		public static Type TypeOf(SchemaColumn c)
		{
			// The match ignores case; a null column, a null type or any other letter gives string.
			switch ((c == null ? "" : c.DataType ?? "").ToUpperInvariant())
			{
				case "T": return typeof(DateTime);
				case "I": return typeof(int);
				case "C": return typeof(decimal);
				case "G": return typeof(long);
				case "F": return typeof(double);
				case "S": return typeof(short);
				default: return typeof(string);
			}
		}

		public static object FromDb(object v, object current, SchemaColumn c)
		{
			// The held value's type wins, so a property typed as an enum, bool or char keeps that
			// type.
			Type target = current != null ? current.GetType() : TypeOf(c);
			if (v == null || v is DBNull) return NullDefault.For(target);
			CultureInfo inv = CultureInfo.InvariantCulture;
			if (target == typeof(string)) return Convert.ToString(v, inv);
			if (target == typeof(bool))
			{
				string s = Convert.ToString(v, inv).Trim().ToUpperInvariant();
				return s == "Y" || s == "1" || s == "T" || s == "TRUE";
			}
			if (target == typeof(char))
			{
				string s = Convert.ToString(v, inv);
				return s.Length > 0 ? s[0] : ' ';
			}
			if (target.IsEnum)
			{
				string s = v as string;
				// A single non-digit letter is read as a character code: "A" gives the enum member
				// with value 65.
				if (s != null && s.Length == 1 && !char.IsDigit(s[0])) return Enum.ToObject(target, (int)s[0]);
				if (s != null && !char.IsDigit(s.Trim().Length > 0 ? s.Trim()[0] : '0')) return Enum.Parse(target, s.Trim(), true);
				return Enum.ToObject(target, Convert.ToInt64(v, inv));
			}
			if (v is string && target == typeof(DateTime)) return DateTime.Parse((string)v, inv);
			return Convert.ChangeType(v, target, inv);
		}

		public static object ToDb(object v, SchemaColumn c)
		{
			if (v == null || v is DBNull) return DBNull.Value;
			bool numeric = c != null && TypeOf(c) != typeof(string);
			if (v is Enum)
			{
				long n = Convert.ToInt64(v);
				if (numeric) return (int)n;
				// For a string column, a value from 32 to 65535 is written as one character and
				// any other as decimal text: 65 gives "A" and 7 gives "7".
				return n >= 32 && n < 65536 ? ((char)n).ToString() : n.ToString(CultureInfo.InvariantCulture);
			}
			if (v is bool) return numeric ? (object)((bool)v ? 1 : 0) : ((bool)v ? "Y" : "N");
			if (v is char) return v.ToString();
			// This pairs with FromDb, which reads DBNull back as DateTime.MinValue.
			if (v is DateTime && (DateTime)v == NullDefault.DateTimeDefault) return DBNull.Value;
			return v;
		}
	}
}

using System;
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core
{
	/// <summary>How grave one entry of a <see cref="Result"/> is. The files spell several names two ways; those pairs are one value.</summary>
	public enum ResultSeverity
	{
		None = 0,
		Information = 1, INFORMATIONAL = Information,
		Warning = 2, WARNING = Warning,
		Error = 10, ERROR = Error, Failure = Error,
		ValidationError = 11, Validate = ValidationError,
		Recoverable = 12,
		Severe = 13, SevereError = Severe,
		Critical = 14, CriticalError = Critical,
		Fatal = 15
	}

	/// <summary>One entry of a <see cref="Result"/>.</summary>
	[Serializable]
	public class ResultItem
	{
		public long Code { get; set; }
		public int Kind { get; set; }
		public ResultSeverity Severity { get; set; }
		public string Message { get; set; }
		public Exception Exception { get; set; }

		/// <summary>An error, or an informational entry with a code of its own; never an entry of kind 1.</summary>
		public bool IsFailure
		{
			get { return Kind != 1 && (Severity >= ResultSeverity.Error || (Severity == ResultSeverity.Information && Code != 0)); }
		}

		public override string ToString()
		{
			return Code + " " + Severity + ": " + (Message ?? (Exception != null ? Exception.Message : ""));
		}
	}

	/// <summary>The outcome of an operation: a list of coded entries, successful while none of them is an error.</summary>
	[Serializable]
	public class Result : IEnumerable<ResultItem>
	{
		/// <summary>The code of "no row found" (and of a child that was only just created).</summary>
		public const long NoDataFoundCode = 30;

		private readonly List<ResultItem> _items = new List<ResultItem>();

		private Result() { }

		public Result(long code, ResultSeverity severity, string message) : this(0, code, severity, message, null) { }
		public Result(long code, ResultSeverity severity, Exception ex) : this(0, code, severity, ex == null ? null : ex.Message, ex) { }
		public Result(long code, ResultSeverity severity, string message, Exception ex) : this(0, code, severity, message, ex) { }
		public Result(long code, string message) : this(0, code, ResultSeverity.Error, message, null) { }
		/// <summary>A kind of 1 makes the entry informational: it never counts as a failure.</summary>
		public Result(int kind, long code, ResultSeverity severity, string message) : this(kind, code, severity, message, null) { }

		private Result(int kind, long code, ResultSeverity severity, string message, Exception ex)
		{
			_items.Add(new ResultItem { Kind = kind, Code = code, Severity = severity, Message = message, Exception = ex });
		}

		public static Result Success
		{
			get { return new Result(0, ResultSeverity.None, (string)null); }
		}

		public static Result NoDataFound
		{
			get { return new Result(1, NoDataFoundCode, ResultSeverity.Information, "No data found."); }
		}

		private bool IsPlainSuccess(ResultItem item)
		{
			return item.Code == 0 && item.Severity == ResultSeverity.None;
		}

		public Result Add(Result other)
		{
			Result r = new Result();
			foreach (ResultItem i in _items) if (!IsPlainSuccess(i)) r._items.Add(i);
			if (other != null) foreach (ResultItem i in other._items) if (!IsPlainSuccess(i)) r._items.Add(i);
			if (r._items.Count == 0) r._items.Add(new ResultItem());
			return r;
		}

		public Result Add(long code, ResultSeverity severity, string message)
		{
			return Add(new Result(code, severity, message));
		}

		public static Result operator +(Result a, Result b)
		{
			if (a == null) return b ?? Success;
			return a.Add(b);
		}

		public bool IsSuccess
		{
			get { return !_items.Exists(i => i.IsFailure); }
		}

		public bool HasFailed
		{
			get { return !IsSuccess; }
		}

		public bool IsNoDataFound
		{
			get { return _items.Exists(i => i.Code == NoDataFoundCode); }
		}

		public long Code
		{
			get { return _items[0].Code; }
		}

		public string Message
		{
			get { return string.Join("; ", _items.ConvertAll(i => i.ToString()).ToArray()); }
		}

		public ResultItem this[int index]
		{
			get { return _items[index]; }
		}

		/// <summary>Throws a <see cref="ResultException"/> unless this result is a success.</summary>
		public void Assert()
		{
			if (!IsSuccess) throw new ResultException(this);
		}

		public IEnumerator<ResultItem> GetEnumerator() { return _items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }

		public override string ToString() { return Message; }
	}

	/// <summary>An exception that carries a failed <see cref="Result"/>.</summary>
	[Serializable]
	public class ResultException : Exception
	{
		public Result Result { get; private set; }

		public ResultException(Result result) : base(result == null ? "" : result.Message)
		{
			Result = result;
		}
	}

	/// <summary>Loose conversions of database cells and enums.</summary>
	public static class Converter
	{
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull) return 0;
			if (value is Enum) return Convert.ToInt32(value);
			string s = value as string;
			if (s != null) { int i; return int.TryParse(s.Trim(), out i) ? i : 0; }
			return Convert.ToInt32(value);
		}

		public static long CastToLong(object value)
		{
			if (value == null || value is DBNull) return 0;
			string s = value as string;
			if (s != null) { long l; return long.TryParse(s.Trim(), out l) ? l : 0; }
			return Convert.ToInt64(value);
		}

		public static string CastToString(object value)
		{
			if (value == null || value is DBNull) return "";
			return Convert.ToString(value);
		}
	}
}

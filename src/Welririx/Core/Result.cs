using System;

namespace Welririx.Core
{
	/// <summary>How serious a result is; the worst severity wins when results are added.</summary>
	public enum ResultSeverity
	{
		None = 0,
		Verbose = 1,
		Information = 2,
		Success = 3,
		Warning = 4,
		Error = 5,
		Failure = 6
	}

	/// <summary>The values that stand for "none" in fields and keys.</summary>
	public static class NullDefault
	{
		public const int IntDefault = 0;
		public const string StringDefault = "";
		public const bool BoolDefault = false;
	}

	/// <summary>
	/// The outcome of an operation: a code, a severity and a message. Adding two results keeps the
	/// worse severity, its code and both messages.
	/// </summary>
	public class Result
	{
		public const int NoDataFoundCode = 100;

		public long Code;
		public ResultSeverity Severity;
		public string Message;

		public Result() : this(0, ResultSeverity.Information, "") {}

		/// <summary>A result raised by a source object, with a numeric code.</summary>
		public Result(object source, long code, ResultSeverity severity, string message) : this(code, severity, message) {}

		public Result(long code, ResultSeverity severity, string message)
		{
			Code = code;
			Severity = severity;
			Message = message ?? "";
		}

		public static Result Success
		{ get { return new Result(); } }

		public static Result NoDataFound
		{ get { return new Result(NoDataFoundCode, ResultSeverity.Information, "No data found."); } }

		public bool IsSuccess
		{ get { return Severity < ResultSeverity.Error; } }

		public bool HasFailed
		{ get { return !IsSuccess; } }

		public bool IsNoDataFound
		{ get { return Code == NoDataFoundCode; } }

		public static Result operator +(Result a, Result b)
		{
			if (a == null) return b;
			if (b == null) return a;
			Result worse = b.Severity > a.Severity ? b : a;
			string message = a.Message.Length == 0 ? b.Message : (b.Message.Length == 0 ? a.Message : a.Message + " " + b.Message);
			return new Result(worse.Code != 0 ? worse.Code : (a.Code != 0 ? a.Code : b.Code), worse.Severity, message);
		}

		public override string ToString()
		{ return Message; }
	}
}

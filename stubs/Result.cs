// A small stand-in for the framework the reporting components are built on:
// the result of every framework call, a list of coded items with a severity.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
    public enum ResultSeverity { Debug, Info, Warning, Error, Critical }

    public class Result
    {
        private readonly List<Entry> _items;

        private sealed class Entry
        {
            public long Code;
            public ResultSeverity Severity;
            public string Description;
            public Exception Exception;
        }

        private Result(List<Entry> items) { _items = items; }

        public Result(long code, ResultSeverity severity, string message)
            : this(new List<Entry> { new Entry { Code = code, Severity = severity, Description = message } }) { }

        public Result(long code, ResultSeverity severity, Exception exception)
            : this(new List<Entry> { new Entry { Code = code, Severity = severity, Description = exception.Message, Exception = exception } }) { }

        /// <summary>A new successful result with one item, code 0.</summary>
        public static Result Success { get { return new Result(0, ResultSeverity.Info, "Success"); } }

        /// <summary>A successful result that says a load found no row.</summary>
        public static Result NoDataFound { get { return new Result(ResultCode.NoDataFound, ResultSeverity.Info, "No data found"); } }

        public bool IsSuccess { get { return _items.All(i => i.Severity < ResultSeverity.Warning); } }

        public bool HasFailed { get { return !IsSuccess; } }

        public bool IsNoDataFound { get { return _items.Any(i => i.Code == ResultCode.NoDataFound); } }

        /// <summary>The code of the first failing item, else of the first item.</summary>
        public long Code { get { return (Failures.FirstOrDefault() ?? _items[0]).Code; } }

        public string Description
        {
            get
            {
                var failures = Failures.ToList();
                return failures.Count == 0 ? _items[0].Description : string.Join(" ", failures.Select(i => i.Description));
            }
        }

        public Result this[int index] { get { return new Result(new List<Entry> { _items[index] }); } }

        public Result Add(Result other)
        {
            if (other == null) return this;
            // The plain success item only stands alone; it is dropped when other items join it.
            var items = _items.Concat(other._items).Where(i => !IsPlainSuccess(i)).ToList();
            return items.Count == 0 ? Success : new Result(items);
        }

        public static Result operator +(Result left, Result right)
        {
            return left == null ? right : left.Add(right);
        }

        public override string ToString()
        {
            return string.Join("; ", _items.Select(i => i.Severity + " " + i.Code + ": " + i.Description));
        }

        private IEnumerable<Entry> Failures { get { return _items.Where(i => i.Severity >= ResultSeverity.Warning); } }

        private static bool IsPlainSuccess(Entry item)
        {
            return item.Code == 0 && item.Severity == ResultSeverity.Info && item.Exception == null;
        }
    }

    public class ResultException : Exception
    {
        public ResultException(Result result) : base(result.Description) { Result = result; }

        public Result Result { get; private set; }
    }

    public static class ResultCode
    {
        public const long NoDataFound = 100;
        public const long ChildCreated = 30;
        public const long AccessPathNotFound = 2934001;
        public const long AddException = 2031;
        public const long UpdateException = 2032;
        public const long DeleteException = 2033;
        public const long ColumnSetToInvalidValue = 28011;
    }

    public static class SystemErrors
    {
        public const long APP_VALUE_BLANK = 2901;
        public const long ERROR_INVALIDVALUE = 28011;
        public const string Component_ErrorInvalidValue = "Component_ErrorInvalidValue";
    }

    public enum Association { Associate }

    public static class Moniker
    {
        /// <summary>The component name of a moniker: its last segment.</summary>
        public static string GetCompName(string moniker)
        {
            if (string.IsNullOrEmpty(moniker)) return moniker;
            return moniker.Substring(moniker.LastIndexOf('.') + 1);
        }
    }
}

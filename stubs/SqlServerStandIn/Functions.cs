// SQL Server stand-in (test tool, not a SQL Server): T-SQL functions registered as SQLite functions
// on every connection, so the project's calls of them need no rewriting. Dates are stored as text
// 'yyyy-MM-dd HH:mm:ss.fff'.
using System;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// T-SQL functions the project's SQL calls.
    /// </summary>
    internal static class Functions
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        public static void Register(SqliteConnection connection)
        {
            connection.CreateFunction("getdate", () => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture), isDeterministic: false);
            connection.CreateFunction("year", (object d) => Part("year", d));
            connection.CreateFunction("month", (object d) => Part("month", d));
            connection.CreateFunction("day", (object d) => Part("day", d));
            // The rewriter quotes DATEPART's first argument, so it arrives as text.
            connection.CreateFunction("datepart", (string part, object d) => Part(part, d));
        }

        /// <summary>
        /// The text or value of a date column as a DateTime; null for NULL.
        /// </summary>
        public static DateTime? ToDate(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is string s) return DateTime.Parse(s, CultureInfo.InvariantCulture);
            return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        private static int? Part(string part, object value)
        {
            DateTime? date = ToDate(value);
            if (date == null) return null;
            DateTime d = date.Value;
            switch (part.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return d.Year;
                case "quarter": case "qq": case "q": return (d.Month + 2) / 3;
                case "month": case "mm": case "m": return d.Month;
                case "dayofyear": case "dy": case "y": return d.DayOfYear;
                case "day": case "dd": case "d": return d.Day;
                case "weekday": case "dw": return (int)d.DayOfWeek + 1;
                case "hour": case "hh": return d.Hour;
                case "minute": case "mi": case "n": return d.Minute;
                case "second": case "ss": case "s": return d.Second;
                case "millisecond": case "ms": return d.Millisecond;
                default: throw new ArgumentException("Invalid parameter 1 specified for datepart.");
            }
        }
    }
}

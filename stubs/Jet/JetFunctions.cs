// Stand-in for the Jet expression service: the Jet functions the project's SQL calls, registered
// as SQLite functions under the names JetSql gives them (jet_date, jet_datediff, ...), plus
// jet_add for a '+' whose operands' types are only known at run time. Dates arrive and leave as
// the stored text 'yyyy-MM-dd HH:mm:ss'.
using System;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace Jet
{
    internal static class JetFunctions
    {
        private const string StoredDateFormat = "yyyy-MM-dd HH:mm:ss";
        private static readonly string[] StoredDateFormats = { StoredDateFormat, "yyyy-MM-dd HH:mm:ss.FFFFFFF" };
        private static bool _registered;

        internal static void Register()
        {
            if (_registered)
            {
                return;
            }
            _registered = true;
            SqliteFunction.RegisterFunction(typeof(JetDate));
            SqliteFunction.RegisterFunction(typeof(JetDateDiff));
            SqliteFunction.RegisterFunction(typeof(JetDateAdd));
            SqliteFunction.RegisterFunction(typeof(JetCStr));
            SqliteFunction.RegisterFunction(typeof(JetCDate));
            SqliteFunction.RegisterFunction(typeof(JetLen));
            SqliteFunction.RegisterFunction(typeof(JetLeft));
            SqliteFunction.RegisterFunction(typeof(JetAdd));
        }

        internal static string FormatDate(DateTime date)
        {
            return date.ToString(StoredDateFormat, CultureInfo.InvariantCulture);
        }

        internal static bool TryParseStoredDate(string text, out DateTime date)
        {
            return DateTime.TryParseExact(text, StoredDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>
        /// A Jet date argument: stored text, text in the user's locale (as Jet converts it), or a
        /// number of days since 1899-12-30.
        /// </summary>
        internal static DateTime? ToDate(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            if (value is long || value is double)
            {
                return DateTime.FromOADate(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            }
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            DateTime date;
            if (TryParseStoredDate(text, out date) || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            throw new OleDbException("Data type mismatch in criteria expression.");
        }

        private static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        [SqliteFunction(Name = "jet_date", Arguments = 0, FuncType = FunctionType.Scalar)]
        private sealed class JetDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return FormatDate(DateTime.Today);
            }
        }

        /// <summary>
        /// DateDiff(interval, date1, date2) counts the interval boundaries crossed, as Jet does.
        /// </summary>
        [SqliteFunction(Name = "jet_datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class JetDateDiff : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? a = ToDate(args[1]);
                DateTime? b = ToDate(args[2]);
                if (a == null || b == null)
                {
                    return DBNull.Value;
                }
                DateTime x = a.Value;
                DateTime y = b.Value;
                switch (Convert.ToString(args[0]).ToLowerInvariant())
                {
                    case "yyyy":
                        return (long)(y.Year - x.Year);
                    case "q":
                        return (long)((y.Year * 4 + (y.Month - 1) / 3) - (x.Year * 4 + (x.Month - 1) / 3));
                    case "m":
                        return (long)((y.Year * 12 + y.Month) - (x.Year * 12 + x.Month));
                    case "d":
                    case "y":
                        return (long)(y.Date - x.Date).TotalDays;
                    case "h":
                        return y.Ticks / TimeSpan.TicksPerHour - x.Ticks / TimeSpan.TicksPerHour;
                    case "n":
                        return y.Ticks / TimeSpan.TicksPerMinute - x.Ticks / TimeSpan.TicksPerMinute;
                    case "s":
                        return y.Ticks / TimeSpan.TicksPerSecond - x.Ticks / TimeSpan.TicksPerSecond;
                    // The intervals "w" and "ww" reach this branch and throw, unlike Jet's
                    // DateDiff, which accepts both and counts weeks for them.
                    default:
                        throw new OleDbException("Invalid procedure call.");
                }
            }
        }

        [SqliteFunction(Name = "jet_dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        private sealed class JetDateAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? d = ToDate(args[2]);
                if (d == null || IsNull(args[1]))
                {
                    return DBNull.Value;
                }
                double n = Convert.ToDouble(args[1], CultureInfo.InvariantCulture);
                DateTime x = d.Value;
                switch (Convert.ToString(args[0]).ToLowerInvariant())
                {
                    case "yyyy":
                        return FormatDate(x.AddYears((int)n));
                    case "q":
                        return FormatDate(x.AddMonths(3 * (int)n));
                    case "m":
                        return FormatDate(x.AddMonths((int)n));
                    case "d":
                    case "y":
                    case "w":
                        return FormatDate(x.AddDays((int)n));
                    case "ww":
                        return FormatDate(x.AddDays(7 * (int)n));
                    case "h":
                        return FormatDate(x.AddHours((int)n));
                    case "n":
                        return FormatDate(x.AddMinutes((int)n));
                    case "s":
                        return FormatDate(x.AddSeconds((int)n));
                    default:
                        throw new OleDbException("Invalid procedure call.");
                }
            }
        }

        /// <summary>
        /// CStr of a date gives the user's short date, plus the long time when there is one.
        /// </summary>
        [SqliteFunction(Name = "jet_cstr", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class JetCStr : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object value = args[0];
                if (IsNull(value))
                {
                    return DBNull.Value;
                }
                DateTime date;
                if (value is string && TryParseStoredDate((string)value, out date))
                {
                    return date.TimeOfDay == TimeSpan.Zero ? date.ToString("d", CultureInfo.CurrentCulture) : date.ToString("d", CultureInfo.CurrentCulture) + " " + date.ToString("T", CultureInfo.CurrentCulture);
                }
                if (value is byte[])
                {
                    return Encoding.Unicode.GetString((byte[])value);
                }
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        [SqliteFunction(Name = "jet_cdate", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class JetCDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? d = ToDate(args[0]);
                return d == null ? (object)DBNull.Value : FormatDate(d.Value);
            }
        }

        /// <summary>
        /// Len of a binary value counts two bytes as one character, as Jet does.
        /// </summary>
        [SqliteFunction(Name = "jet_len", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class JetLen : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object value = args[0];
                if (IsNull(value))
                {
                    return DBNull.Value;
                }
                if (value is byte[])
                {
                    return (long)((((byte[])value).Length + 1) / 2);
                }
                return (long)Convert.ToString(value, CultureInfo.CurrentCulture).Length;
            }
        }

        [SqliteFunction(Name = "jet_left", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class JetLeft : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (IsNull(args[0]))
                {
                    return DBNull.Value;
                }
                string text = Convert.ToString(args[0], CultureInfo.CurrentCulture);
                int length = Convert.ToInt32(args[1], CultureInfo.InvariantCulture);
                // A negative length makes Substring throw ArgumentOutOfRangeException here, where
                // Jet's Left raises its own Invalid procedure call error instead.
                return text.Length <= length ? text : text.Substring(0, length);
            }
        }

        /// <summary>
        /// Jet's '+': text + text concatenates, a date + a number adds days, otherwise the
        /// operands add as numbers; Null in either gives Null.
        /// </summary>
        [SqliteFunction(Name = "jet_add", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class JetAdd : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object a = args[0];
                object b = args[1];
                if (IsNull(a) || IsNull(b))
                {
                    return DBNull.Value;
                }
                if (a is string && b is string)
                {
                    return (string)a + (string)b;
                }
                DateTime date;
                if (a is string && TryParseStoredDate((string)a, out date))
                {
                    return FormatDate(date.AddDays(ToNumber(b)));
                }
                if (b is string && TryParseStoredDate((string)b, out date))
                {
                    return FormatDate(date.AddDays(ToNumber(a)));
                }
                if (a is long && b is long)
                {
                    return (long)a + (long)b;
                }
                return ToNumber(a) + ToNumber(b);
            }

            private static double ToNumber(object value)
            {
                double number;
                if (value is string && !Double.TryParse((string)value, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                {
                    throw new OleDbException("Data type mismatch in criteria expression.");
                }
                return Convert.ToDouble(value, CultureInfo.CurrentCulture);
            }
        }
    }
}

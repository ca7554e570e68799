// Stand-in for the runtime's text, number, date and regex helpers, written from their callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
   public static partial class StringUtil
   {
      /// <summary>Compares two texts as character data: trailing blanks don't count.</summary>
      public static int StrCmp(string a, string b)
      {
         return string.CompareOrdinal((a ?? "").TrimEnd(' '), (b ?? "").TrimEnd(' '));
      }

      public static int strcmp(string a, string b) { return StrCmp(a, b); }

      public static string Trim(string s) { return (s ?? "").Trim(' '); }
      public static string RTrim(string s) { return (s ?? "").TrimEnd(' '); }
      public static string LTrim(string s) { return (s ?? "").TrimStart(' '); }
      public static int Len(string s) { return (s ?? "").Length; }
      public static string Upper(string s) { return (s ?? "").ToUpperInvariant(); }
      public static string Lower(string s) { return (s ?? "").ToLowerInvariant(); }
      public static string NewLine() { return "\r\n"; }
      public static string Chr(int code) { return ((char)code).ToString(); }
      public static string BoolToStr(bool b) { return b ? "true" : "false"; }

      /// <summary>The number right-aligned in a text of the given length with the given decimals.</summary>
      public static string Str(decimal value, int length, int decimals)
      {
         string s = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
         if (s.Length > length) return new string('*', length);
         return s.PadLeft(length);
      }

      public static string NToC(decimal value, int length, int decimals, string decimalPoint, string thousandSep)
      {
         return Str(value, length, decimals).Replace(".", decimalPoint);
      }

      /// <summary>From a 1-based start; a start or length out of range gives what is there.</summary>
      public static string Substring(string s, int start, int length)
      {
         s = s ?? "";
         if (start < 1) { length += start - 1; start = 1; }
         if (start > s.Length || length <= 0) return "";
         return s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
      }

      public static string Left(string s, int length) { return Substring(s, 1, length); }

      public static string Right(string s, int length)
      {
         s = s ?? "";
         return length >= s.Length ? s : s.Substring(s.Length - Math.Max(length, 0));
      }

      public static string PadL(string s, int length, string fill)
      {
         s = s ?? "";
         if (s.Length >= length) return s.Substring(0, length);
         return s.PadLeft(length, string.IsNullOrEmpty(fill) ? ' ' : fill[0]);
      }

      /// <summary>1-based position of what is sought from start, 0 when it is not there.</summary>
      public static int StringSearch(string s, string what, int start)
      {
         s = s ?? "";
         if (start < 1) start = 1;
         if (start > s.Length + 1 || string.IsNullOrEmpty(what)) return 0;
         return s.IndexOf(what, start - 1, StringComparison.Ordinal) + 1;
      }

      /// <summary>1-based position of the last occurrence at or before start (-1: from the end).</summary>
      public static int StringSearchRev(string s, string what, int start)
      {
         s = s ?? "";
         if (string.IsNullOrEmpty(what) || s.Length == 0) return 0;
         int from = start < 0 || start > s.Length ? s.Length - 1 : start - 1;
         if (from < 0) return 0;
         return s.LastIndexOf(what, from, StringComparison.Ordinal) + 1;
      }

      public static string StringReplace(string s, string what, string with)
      {
         if (string.IsNullOrEmpty(what)) return s ?? "";
         return (s ?? "").Replace(what, with ?? "");
      }

      /// <summary>Puts each argument in place of %1 ... %9.</summary>
      public static string Format(string format, params string[] args)
      {
         StringBuilder sb = new StringBuilder();
         format = format ?? "";
         for (int i = 0; i < format.Length; i++)
         {
            if (format[i] == '%' && i + 1 < format.Length && format[i + 1] >= '1' && format[i + 1] <= '9')
            {
               int n = format[i + 1] - '1';
               if (n < args.Length) sb.Append(args[n]);
               i++;
            }
            else
               sb.Append(format[i]);
         }
         return sb.ToString();
      }
   }

   public static partial class NumberUtil
   {
      static readonly Random random = new Random();

      /// <summary>The number at the start of the text; 0 where there is none.</summary>
      public static decimal Val(string s, string decimalPoint)
      {
         s = (s ?? "").Trim();
         if (decimalPoint != "." && !string.IsNullOrEmpty(decimalPoint)) s = s.Replace(decimalPoint, ".");
         Match m = Regex.Match(s, @"^[+-]?(\d+\.?\d*|\.\d+)");
         decimal d;
         return m.Success && decimal.TryParse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
      }

      public static decimal Val(string s) { return Val(s, "."); }

      public static decimal Trunc(decimal value, int decimals)
      {
         decimal f = (decimal)Math.Pow(10, decimals);
         return decimal.Truncate(value * f) / f;
      }

      public static double Random()
      {
         lock (random) return random.NextDouble();
      }
   }

   public static partial class BooleanUtil
   {
      public static bool Val(string s)
      {
         s = (s ?? "").Trim();
         return s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "1";
      }
   }

   public static partial class DateTimeUtil
   {
      public static DateTime Now() { DateTime n = DateTime.Now; return n.AddTicks(-(n.Ticks % TimeSpan.TicksPerSecond)); }
      public static DateTime Today() { return DateTime.Today; }
      public static DateTime ResetTime(DateTime d) { return d.Date; }
      public static DateTime DAdd(DateTime d, int days) { return d == DateTime.MinValue ? d : d.AddDays(days); }
      public static DateTime TAdd(DateTime d, int seconds) { return d == DateTime.MinValue ? d : d.AddSeconds(seconds); }
      public static long DDiff(DateTime a, DateTime b) { return (long)(a.Date - b.Date).TotalDays; }
      public static long TDiff(DateTime a, DateTime b) { return (long)(a - b).TotalSeconds; }
      public static int Year(DateTime d) { return d == DateTime.MinValue ? 0 : d.Year; }
      public static int Month(DateTime d) { return d == DateTime.MinValue ? 0 : d.Month; }
      public static int Day(DateTime d) { return d == DateTime.MinValue ? 0 : d.Day; }
      public static int Hour(DateTime d) { return d.Hour; }
      public static int Minute(DateTime d) { return d.Minute; }
      public static int Second(DateTime d) { return d.Second; }

      /// <summary>The date order code of a language's date format ("MDY" = 2, "DMY" = 1, "YMD" = 3).</summary>
      public static int MapDateFormat(string fmt)
      {
         switch ((fmt ?? "").ToUpperInvariant())
         {
            case "DMY": return 1;
            case "YMD": return 3;
            default: return 2;
         }
      }

      public static int MapDateTimeFormat(string fmt) { return MapDateFormat(fmt); }
   }

   /// <summary>Dates and numbers to and from text in the language's order.</summary>
   public partial class LocalUtil
   {
      public DateTime YMDToD(int y, int m, int d)
      {
         try { return new DateTime(y, m, d); }
         catch (ArgumentOutOfRangeException) { return DateTime.MinValue; }
      }

      public DateTime YMDHMSToT(int y, int m, int d, int h, int mi, int s)
      {
         try { return new DateTime(y, m, d, h, mi, s); }
         catch (ArgumentOutOfRangeException) { return DateTime.MinValue; }
      }

      static int[] Order(int fmt)
      {
         // positions of year, month and day
         switch (fmt)
         {
            case 1: return new[] { 2, 1, 0 };
            case 3: return new[] { 0, 1, 2 };
            default: return new[] { 2, 0, 1 };
         }
      }

      public DateTime CToD(string s, int fmt)
      {
         string[] parts = Regex.Split((s ?? "").Trim(), @"[/\-.]");
         if (parts.Length != 3) return DateTime.MinValue;
         int[] o = Order(fmt);
         int y, m, d;
         if (!int.TryParse(parts[o[0]], out y) || !int.TryParse(parts[o[1]], out m) || !int.TryParse(parts[o[2]], out d))
            return DateTime.MinValue;
         if (y < 100) y += 2000;
         return YMDToD(y, m, d);
      }

      public string DToC(DateTime d, int fmt, string sep)
      {
         if (d == DateTime.MinValue) return "  " + sep + "  " + sep + "    ";
         string[] parts = new string[3];
         int[] o = Order(fmt);
         parts[o[0]] = d.Year.ToString("0000");
         parts[o[1]] = d.Month.ToString("00");
         parts[o[2]] = d.Day.ToString("00");
         return string.Join(sep, parts);
      }

      public string TToC(DateTime d, int dateLength, int timeLength, int ampm, int fmt, string dateSep, string timeSep, string sep)
      {
         if (d == DateTime.MinValue) return "";
         string date = DToC(d, fmt, dateSep);
         if (dateLength < 10 && date.Length == 10)
            date = fmt == 3 ? date.Substring(2) : date.Substring(0, 6) + date.Substring(8);
         string time = ampm == 1 ? d.ToString("hh" + timeSep + "mm" + (timeLength > 5 ? timeSep + "ss" : "") + " tt", CultureInfo.InvariantCulture)
                                 : d.ToString("HH" + timeSep + "mm" + (timeLength > 5 ? timeSep + "ss" : ""), CultureInfo.InvariantCulture);
         return date + sep + time;
      }

      public decimal CToN(string s, string decimalPoint, string thousandSep)
      {
         s = (s ?? "").Trim();
         if (!string.IsNullOrEmpty(thousandSep)) s = s.Replace(thousandSep, "");
         return NumberUtil.Val(s, decimalPoint);
      }
   }

   public static partial class GXUtil
   {
      /// <summary>
      /// In this stub the exception goes to standard error, as the source followed by the
      /// exception's text; the runtime's SaveToEventLog writes to the application's log instead.
      /// </summary>
      public static void SaveToEventLog(string source, Exception e)
      {
         Console.Error.WriteLine(source + ": " + e);
      }

      /// <summary>
      /// As with the exception overload, this stub writes the message to standard error and not to
      /// the runtime's log.
      /// </summary>
      public static void SaveToEventLog(string source, string message)
      {
         Console.Error.WriteLine(source + ": " + message);
      }

      public static string UrlEncode(string s)
      {
         return Uri.EscapeDataString(s ?? "");
      }
   }

   public class GxRegexMatch
   {
      public GxRegexMatch(Match m)
      {
         Value = m.Value;
         Groups = new GxStringCollection();
         for (int i = 1; i < m.Groups.Count; i++)
            Groups.Add(m.Groups[i].Value);
      }

      public string Value { get; private set; }
      public GxStringCollection Groups { get; private set; }
   }

   public static class GxRegex
   {
      public static bool IsMatch(string s, string pattern) { return Regex.IsMatch(s ?? "", pattern); }
      public static string Replace(string s, string pattern, string with) { return Regex.Replace(s ?? "", pattern, with ?? ""); }

      /// <summary>The parts between the matches.</summary>
      public static GxSimpleCollection Split(string s, string pattern)
      {
         GxSimpleCollection c = new GxSimpleCollection();
         foreach (string part in Regex.Split(s ?? "", pattern))
            c.Add(part);
         return c;
      }

      public static GxUnknownObjectCollection Matches(string s, string pattern)
      {
         GxUnknownObjectCollection c = new GxUnknownObjectCollection();
         foreach (Match m in Regex.Matches(s ?? "", pattern))
            c.Add(new GxRegexMatch(m));
         return c;
      }
   }
}

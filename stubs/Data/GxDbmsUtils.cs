// Stand-in for the runtime's SQL text helpers, written from their callers.
using System;
using System.Globalization;
using System.Text;
using GeneXus.Utils;

namespace GeneXus.Data
{
   /// <summary>The SQL Server dialect, as the code names it.</summary>
   public class GxSqlServer
   {
      public string Literal(object value)
      {
         if (value is string) return "'" + ((string)value).TrimEnd(' ').Replace("'", "''") + "'";
         return Convert.ToString(value, CultureInfo.InvariantCulture);
      }
   }

   public class GxDbmsUtils
   {
      readonly GxSqlServer dbms;

      public GxDbmsUtils(GxSqlServer dbms)
      {
         this.dbms = dbms;
      }

      /// <summary>The collection's values as literals between the prefix and the suffix: "[A] IN (" 1, 2 ")".</summary>
      public string ValueList(IGxCollection values, string prefix, string suffix)
      {
         StringBuilder sb = new StringBuilder(prefix);
         for (int i = 1; i <= values.Count; i++)
         {
            if (i > 1) sb.Append(", ");
            sb.Append(dbms.Literal(values.Item(i)));
         }
         return sb.Append(suffix).ToString();
      }
   }
}

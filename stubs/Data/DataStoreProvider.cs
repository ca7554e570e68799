// Stand-in for the runtime's cursor runner, written from its callers.
// Runs each cursor's SQL as written on SQLite, rewriting only what SQLite can't read.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using Mono.Data.Sqlite;

namespace GeneXus.Data.NTier
{
   public class DataStoreProvider : IDataStoreProvider
   {
      /// <summary>Status after the last row.</summary>
      public const short EndOfRows = 101;
      /// <summary>Status after an insert that hits an existing key.</summary>
      public const short DuplicateKey = 1;

      readonly IGxContext context;
      readonly IDataStoreHelper helper;
      readonly Object[][] buffers;
      readonly ICursor[] cursors;
      readonly CursorState[] states;

      class CursorState
      {
         public string Sql;
         public short[] Skip;
         public List<object[]> Rows;
         public int Position;
         public short Status;
      }

      public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
         states = new CursorState[cursors.Length];
         for (int i = 0; i < states.Length; i++)
            states[i] = new CursorState();
      }

      GxDataStore Store
      {
         get { return (GxDataStore)context.GetDataStore("Default"); }
      }

      public void dynParam(int cursor, Object[] parms)
      {
         Object[] dyn = helper.getDynamicStatement(cursor, context, (Object[])parms[0]);
         states[cursor].Sql = (string)dyn[0];
         states[cursor].Skip = (short[])dyn[1];
      }

      public void execute(int cursor)
      {
         execute(cursor, new Object[0]);
      }

      public void execute(int cursor, Object[] parms)
      {
         CursorDef def = cursors[cursor].Definition;
         CursorState state = states[cursor];
         string sql = def.Stmt;
         List<ParDef> pars = def.Parameters;
         Object[] values = parms ?? new Object[0];
         if (state.Skip != null)
         {
            sql = state.Sql;
            pars = pars.Where((p, i) => i >= state.Skip.Length || state.Skip[i] == 0).ToList();
            Object[] withFlags = new Object[state.Skip.Length + values.Length];
            for (int i = 0; i < state.Skip.Length; i++)
               withFlags[i] = state.Skip[i];
            Array.Copy(values, 0, withFlags, state.Skip.Length, values.Length);
            values = withFlags;
         }
         sql = Rewrite(sql);
         GxDataStore store = Store;
         store.BeginIfNeeded();
         using (SqliteCommand cmd = store.Connection.CreateCommand())
         {
            cmd.Transaction = store.Transaction;
            cmd.CommandText = sql;
            helper.setParameters(cursor, new FieldSetter(cmd, pars, sql), values);
            state.Rows = null;
            state.Position = 0;
            // The stub tells a query from an update only by whether the rewritten SQL text starts
            // with SELECT, possibly after an opening parenthesis. The runtime's provider decides
            // by the cursor's kind instead. Here, a statement such as one starting with WITH is
            // run as a non-query and returns no rows.
            if (IsQuery(sql))
            {
               state.Rows = new List<object[]>();
               using (SqliteDataReader reader = cmd.ExecuteReader())
               {
                  while (reader.Read())
                  {
                     object[] row = new object[reader.FieldCount];
                     reader.GetValues(row);
                     state.Rows.Add(row);
                  }
               }
               Fetch(cursor);
            }
            else
            {
               try
               {
                  cmd.ExecuteNonQuery();
                  state.Status = 0;
               }
               catch (SqliteException e) when (e.ErrorCode == SQLiteErrorCode.Constraint)
               {
                  // Any SQLite constraint failure lands here as DuplicateKey, including a NOT
                  // NULL, CHECK or foreign key failure and not only a repeated key. The runtime's
                  // provider gives status 1 only when the database reports a duplicate key.
                  state.Status = DuplicateKey;
               }
               context.Gx_err = state.Status;
            }
         }
      }

      void Fetch(int cursor)
      {
         CursorState state = states[cursor];
         if (state.Rows == null || state.Position >= state.Rows.Count)
         {
            state.Status = EndOfRows;
            return;
         }
         state.Status = 0;
         helper.getResults(cursor, new FieldGetter(state.Rows[state.Position]), buffers[cursor]);
         state.Position++;
      }

      public void readNext(int cursor)
      {
         Fetch(cursor);
      }

      public short getStatus(int cursor)
      {
         return states[cursor].Status;
      }

      public void close(int cursor)
      {
         states[cursor].Rows = null;
      }

      static bool IsQuery(string sql)
      {
         return Regex.IsMatch(sql, @"^\s*\(?\s*SELECT\b", RegexOptions.IgnoreCase);
      }

      static readonly Regex Hint = new Regex(@"\s+WITH\s*\(\s*(NOLOCK|UPDLOCK)\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex Option = new Regex(@"\s+OPTION\s*\(\s*OPTIMIZE\s+FOR\s*(\((?:[^()]|\([^()]*\))*\)|UNKNOWN)\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex Top = new Regex(@"^(\s*SELECT\s+)TOP\s+(\d+|\(@?\w+\))\s+", RegexOptions.IgnoreCase);

      /// <summary>Drops the SQL Server table hints and query hints, and turns SELECT TOP n into LIMIT n.</summary>
      public static string Rewrite(string sql)
      {
         sql = Hint.Replace(sql, "");
         sql = Option.Replace(sql, "");
         Match top = Top.Match(sql);
         if (top.Success)
            sql = top.Groups[1].Value + sql.Substring(top.Length) + " LIMIT " + top.Groups[2].Value.Trim('(', ')');
         return sql;
      }
   }

   class FieldGetter : IFieldGetter
   {
      readonly object[] row;

      public FieldGetter(object[] row)
      {
         this.row = row;
      }

      int last;

      object Value(int id)
      {
         last = id;
         object v = row[id - 1];
         return v is DBNull ? null : v;
      }

      public bool wasNull(int id)
      {
         return Value(id) == null;
      }

      /// <summary>Whether the column read last was null.</summary>
      public bool wasNull()
      {
         return Value(last) == null;
      }

      public short getShort(int id) { return (short)getDecimal(id); }
      public int getInt(int id) { return (int)getDecimal(id); }
      public long getLong(int id) { return (long)getDecimal(id); }

      public decimal getDecimal(int id)
      {
         object v = Value(id);
         if (v == null) return 0;
         if (v is string) return decimal.Parse((string)v, CultureInfo.InvariantCulture);
         if (v is bool) return (bool)v ? 1 : 0;
         return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
      }

      public bool getBool(int id) { return getDecimal(id) != 0; }

      public string getString(int id, int size) { return getVarchar(id); }

      public string getVarchar(int id)
      {
         object v = Value(id);
         if (v == null) return "";
         if (v is DateTime) return FieldSetter.DateText((DateTime)v);
         return Convert.ToString(v, CultureInfo.InvariantCulture);
      }

      public string getLongVarchar(int id) { return getVarchar(id); }

      public DateTime getGXDate(int id) { return getGXDateTime(id).Date; }

      public DateTime getGXDateTime(int id)
      {
         object v = Value(id);
         if (v == null) return DateTime.MinValue;
         DateTime d = v is DateTime ? (DateTime)v
            : DateTime.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
         return d <= FieldSetter.EmptyDate ? DateTime.MinValue : d;
      }
   }

   class FieldSetter : IFieldSetter
   {
      /// <summary>How an empty date (DateTime.MinValue) is stored, as SQL Server's datetime can't hold it.</summary>
      internal static readonly DateTime EmptyDate = new DateTime(1753, 1, 1);

      readonly SqliteCommand cmd;
      readonly List<ParDef> pars;
      readonly List<string> namesInSql;

      internal List<ParDef> Pars { get { return pars; } }

      public FieldSetter(SqliteCommand cmd, List<ParDef> pars, string sql)
      {
         this.cmd = cmd;
         this.pars = pars;
         namesInSql = Regex.Matches(sql, @"[@:]\w+").Cast<Match>().Select(m => m.Value).Distinct().ToList();
      }

      internal static string DateText(DateTime d)
      {
         if (d < EmptyDate) d = EmptyDate;
         return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
      }

      /// <summary>The id-th parameter (from 1) by the cursor's definitions, or else by its place in the SQL.</summary>
      void Bind(int id, object value, bool isChar)
      {
         string name;
         if (namesInSql.Count == 0)
         {
            // ? marks: bound in order
            while (cmd.Parameters.Count < id) cmd.Parameters.Add(new SqliteParameter());
            cmd.Parameters[id - 1].Value = Plain(value, isChar) ?? DBNull.Value;
            return;
         }
         if (pars.Count >= id)
         {
            name = pars[id - 1].Name;
            isChar |= pars[id - 1].IsChar;
         }
         else
            name = namesInSql[id - 1];
         if (!name.StartsWith("@") && !name.StartsWith(":")) name = (namesInSql.Contains(":" + name) ? ":" : "@") + name;
         value = Plain(value, isChar);
         if (cmd.Parameters.Contains(name))
            cmd.Parameters[name].Value = value ?? DBNull.Value;
         else
            cmd.Parameters.Add(new SqliteParameter(name, value ?? DBNull.Value));
      }

      /// <summary>The value as SQLite keeps it: dates as text, booleans as 0/1, char data without trailing blanks.</summary>
      static object Plain(object value, bool isChar)
      {
         if (value is string && isChar) value = ((string)value).TrimEnd(' ');
         if (value is DateTime) value = DateText((DateTime)value);
         if (value is bool) value = (bool)value ? 1 : 0;
         if (value is decimal)
            value = decimal.Truncate((decimal)value) == (decimal)value ? (object)(long)(decimal)value : (double)(decimal)value;
         return value;
      }

      public void SetParameterObject(int id, object value) { Bind(id, value, value is string); }
      public void SetParameter(int id, short value) { Bind(id, value, false); }
      public void SetParameter(int id, int value) { Bind(id, value, false); }
      public void SetParameter(int id, long value) { Bind(id, value, false); }
      public void SetParameter(int id, decimal value) { Bind(id, value, false); }
      public void SetParameter(int id, bool value) { Bind(id, value, false); }
      public void SetParameter(int id, string value) { Bind(id, value, false); }
      public void SetParameter(int id, DateTime value) { Bind(id, value, false); }
      public void SetParameterDatetime(int id, DateTime value) { Bind(id, value, false); }
      public void setInt(int id, int value) { Bind(id, value, false); }
      public void setLong(int id, long value) { Bind(id, value, false); }
      public void setVarchar(int id, string value) { Bind(id, value, false); }
      public void setVarchar(int id, string value, int size) { Bind(id, value, false); }
      public void setVarchar(int id, string value, bool nullable) { Bind(id, value, false); }
      public void setNull(int id, SqlDbType type) { Bind(id, null, false); }
      public void setNull(int id, GXType type) { Bind(id, null, false); }
   }
}

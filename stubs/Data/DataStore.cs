// Stand-in for the runtime's data layer, written from its callers.
// It runs each cursor's SQL on SQLite through Mono.Data.Sqlite, as README.md says.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      string Name { get; }
      SqliteConnection Connection { get; }
      void BeginIfNeeded();
      void Commit();
      void Rollback();
      void Close();
      SmartCacheProvider SmartCacheProvider { get; }
   }

   /// <summary>Where the data store tells its query cache that a table changed. There is no query cache here, so nothing is kept stale.</summary>
   public class SmartCacheProvider
   {
      public void SetUpdated(string table)
      {
      }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   using GeneXus.Data.NTier;

   public abstract class Cursor : ICursor
   {
      protected Cursor(CursorDef def)
      {
         Definition = def;
      }

      public CursorDef Definition { get; private set; }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor(CursorDef def) : base(def) { }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor(CursorDef def) : base(def) { }
   }

   public class CursorDef
   {
      public CursorDef(string name, string stmt, bool hasNested, GxErrorMask mask, bool hold, IDataStoreHelper helper,
                       Object[] parms, int fetchSize, int cacheFrequency, bool blobs, bool hasTop)
      {
         // This stub drops the error mask, hold, fetch size, cache frequency and flag arguments.
         // The GeneXus runtime uses the error mask to decide which database errors a cursor
         // tolerates.
         Init(name, stmt, helper, parms);
      }

      public CursorDef(string name, string stmt, bool hasNested, GxErrorMask mask, bool hold, IDataStoreHelper helper,
                       Object[] parms, int fetchSize, GxCacheFrequency cacheFrequency, bool blobs, bool hasTop)
      {
         Init(name, stmt, helper, parms);
      }

      public CursorDef(string name, string stmt, bool hasNested, GxErrorMask mask, bool hold, IDataStoreHelper helper,
                       int fetchSize, bool hasTop)
      {
         Init(name, stmt, helper, null);
      }

      public CursorDef(string name, string stmt, GxErrorMask mask, Object[] parms)
      {
         Init(name, stmt, null, parms);
      }

      public CursorDef(string name, string stmt, GxErrorMask mask, bool hold, IDataStoreHelper helper)
      {
         Init(name, stmt, helper, null);
      }

      void Init(string name, string stmt, IDataStoreHelper helper, Object[] parms)
      {
         Name = name;
         Stmt = stmt;
         Helper = helper;
         Parameters = new List<ParDef>();
         if (parms == null)
            return;
         foreach (Object p in parms)
         {
            if (p is ParDef)
               Parameters.Add((ParDef)p);
            else if (p is Object[])
            {
               Object[] d = (Object[])p;
               GXType t = GXType.Int32;
               switch ((SqlDbType)d[1])
               {
                  case SqlDbType.Char: t = GXType.Char; break;
                  case SqlDbType.NChar: t = GXType.NChar; break;
                  case SqlDbType.VarChar: t = GXType.VarChar; break;
                  case SqlDbType.NVarChar: t = GXType.NVarChar; break;
                  case SqlDbType.DateTime: t = GXType.DateTime; break;
                  case SqlDbType.Bit: t = GXType.Boolean; break;
                  case SqlDbType.Decimal: t = GXType.Decimal; break;
               }
               Parameters.Add(new ParDef((string)d[0], t, 0, 0));
            }
         }
      }

      public string Name;
      public string Stmt;
      public IDataStoreHelper Helper;
      public List<ParDef> Parameters;
   }
}

namespace GeneXus.Data.NTier
{
   /// <summary>One SQLite connection with the transaction that the procedures commit.</summary>
   public class GxDataStore : IGxDataStore
   {
      public GxDataStore(string name, string file)
      {
         Name = name;
         this.file = file;
      }

      public string Name { get; private set; }
      public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();
      readonly string file;
      SqliteConnection connection;
      SqliteTransaction transaction;

      public SqliteConnection Connection
      {
         get
         {
            if (connection == null)
            {
               connection = new SqliteConnection("Data Source=" + file + ";Version=3;DefaultTimeout=30");
               connection.Open();
               Run("PRAGMA busy_timeout=30000");
            }
            return connection;
         }
      }

      void Run(string sql)
      {
         using (var cmd = Connection.CreateCommand())
         {
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
         }
      }

      internal SqliteTransaction Transaction { get { return transaction; } }

      public void BeginIfNeeded()
      {
         if (transaction == null)
            transaction = Connection.BeginTransaction();
      }

      public void Commit()
      {
         if (transaction != null)
         {
            transaction.Commit();
            transaction = null;
         }
      }

      public void Rollback()
      {
         if (transaction != null)
         {
            transaction.Rollback();
            transaction = null;
         }
      }

      /// <summary>What was not committed is rolled back.</summary>
      public void Close()
      {
         Rollback();
         if (connection != null)
         {
            connection.Close();
            connection = null;
         }
      }
   }

   public static class DataStoreUtil
   {
      /// <summary>The app setting that names the SQLite file of the data store "Default".</summary>
      public const string DatabaseSetting = "DataStore.Default.File";

      public static void LoadDataStores(IGxContext context)
      {
         ((GxContext)context).AddDataStore(new GxDataStore("Default", DatabaseFile()));
      }

      public static string DatabaseFile()
      {
         string file = ConfigurationManager.AppSettings[DatabaseSetting];
         if (string.IsNullOrEmpty(file))
            file = "gxportal.db";
         if (!Path.IsPathRooted(file))
            file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
         return file;
      }
   }

   [Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0,
      GX_MASKNOTFOUND = 1,
      GX_MASKDUPKEY = 2,
      GX_MASKOBJEXIST = 4,
      GX_MASKLOCKERR = 8,
      GX_MASKFOREIGNKEY = 16,
      GX_MASKUPDATEERR = 32,
      GX_MASKLOOPLOCK = 64,
      GX_MASKUPDATELOCK = 128,
      GX_MASKLOOP = 256,
      GX_MASKLOCKINGCLAUSERESTRICTIONS = 512
   }

   public enum GxCacheFrequency
   {
      OFF = 0
   }

   public enum GXType
   {
      Int16, Int32, Int64, Number, Decimal, Boolean, Char, NChar, VarChar, NVarChar, LongVarChar, NText, Text,
      Date, DateTime, DateTime2
   }

   /// <summary>A parameter's definition: its name and type.</summary>
   public class ParDef
   {
      /// <summary>
      /// This stub ignores the length and scale arguments, whereas the runtime's parameter
      /// definitions keep them.
      /// </summary>
      public ParDef(string name, GXType type, int length, int scale)
      {
         Name = name;
         Type = type;
      }

      public string Name;
      public GXType Type;
      public bool Nullable;
      internal bool IsChar { get { return Type == GXType.Char || Type == GXType.NChar; } }
   }

   public interface ICursor
   {
      CursorDef Definition { get; }
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, Object[] buf);
      void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
      Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints);
   }

   public class DataStoreHelperBase
   {
      public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
      {
         return null;
      }

      /// <summary>For helpers that bind nothing themselves: the values go to the parameters (or ? marks) in order;
      /// a parameter defined as nullable takes two values, its null flag and then its value.</summary>
      public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
      {
         List<ParDef> pars = stmt is FieldSetter ? ((FieldSetter)stmt).Pars : new List<ParDef>();
         for (int id = 1, k = 0; k < parms.Length; id++, k++)
         {
            if (id <= pars.Count && pars[id - 1].Nullable && (bool)parms[k++])
               stmt.SetParameterObject(id, null);
            else
               stmt.SetParameterObject(id, parms[k]);
         }
      }
   }

   public interface IFieldGetter
   {
      short getShort(int id);
      int getInt(int id);
      long getLong(int id);
      decimal getDecimal(int id);
      bool getBool(int id);
      string getString(int id, int size);
      string getVarchar(int id);
      string getLongVarchar(int id);
      DateTime getGXDate(int id);
      DateTime getGXDateTime(int id);
      bool wasNull(int id);
      bool wasNull();
   }

   public interface IFieldSetter
   {
      void SetParameter(int id, short value);
      void SetParameter(int id, int value);
      void SetParameter(int id, long value);
      void SetParameter(int id, decimal value);
      void SetParameter(int id, bool value);
      void SetParameter(int id, string value);
      void SetParameter(int id, DateTime value);
      void SetParameterDatetime(int id, DateTime value);
      void setInt(int id, int value);
      void setLong(int id, long value);
      void setVarchar(int id, string value);
      void setVarchar(int id, string value, int size);
      void setNull(int id, SqlDbType type);
      void setNull(int id, GXType type);
      void SetParameterObject(int id, object value);
      void setVarchar(int id, string value, bool nullable);
   }

   public interface IDataStoreProvider
   {
      void execute(int cursor, Object[] parms);
      void execute(int cursor);
      void readNext(int cursor);
      short getStatus(int cursor);
      void close(int cursor);
      void dynParam(int cursor, Object[] parms);
   }
}

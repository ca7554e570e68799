using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Mono.Data.Sqlite;

namespace gxportal.Tests
{
   /// <summary>A new database made from db/schema.sql at the file that the app setting names, and contexts on it.</summary>
   public static class TestDb
   {
      /// <summary>
      /// Under the test runner, Mono's HttpUtility encoders read the web settings on first use and so swap the
      /// program's app settings (the database file, the site key) for empty ones; a plain encoder keeps them.
      /// </summary>
      static TestDb()
      {
         System.Web.Util.HttpEncoder.Current = new System.Web.Util.HttpEncoder();
      }

      public static string Root
      {
         get
         {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "db", "schema.sql")))
               dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
         }
      }

      public static void Create()
      {
         string file = DataStoreUtil.DatabaseFile();
         File.Delete(file);
         Exec(File.ReadAllText(Path.Combine(Root, "db", "schema.sql")));
      }

      public static GxContext NewContext()
      {
         GxContext context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         return context;
      }

      public static int Exec(string sql, params object[] values)
      {
         using (SqliteConnection c = Open())
         using (SqliteCommand cmd = Command(c, sql, values))
            return cmd.ExecuteNonQuery();
      }

      public static object Scalar(string sql, params object[] values)
      {
         using (SqliteConnection c = Open())
         using (SqliteCommand cmd = Command(c, sql, values))
            return cmd.ExecuteScalar();
      }

      static SqliteConnection Open()
      {
         SqliteConnection c = new SqliteConnection("Data Source=" + DataStoreUtil.DatabaseFile() + ";Version=3");
         c.Open();
         return c;
      }

      /// <summary>The values go to @p0, @p1 ... in order.</summary>
      static SqliteCommand Command(SqliteConnection c, string sql, object[] values)
      {
         SqliteCommand cmd = c.CreateCommand();
         cmd.CommandText = sql;
         for (int i = 0; i < values.Length; i++)
            cmd.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
         return cmd;
      }
   }
}

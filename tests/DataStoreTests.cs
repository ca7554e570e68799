/*
 * Tests the data store rules the procedures rely on, by driving pgamapiusrhispwd__default cursors
 * directly through DataStoreProvider, plus one procedure read. Cursor 0 inserts from five
 * parameters, and cursor 1 selects by three, writing its row into buffer 1. The assembly attribute
 * turns off parallel runs, so test classes that each call TestDb.Create never overlap.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Data.NTier;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace gxportal.Tests
{
   /// <summary>The data store's rules that the procedures rest on, through the first commit's own cursors.</summary>
   public class DataStoreTests
   {
      public DataStoreTests()
      {
         TestDb.Create();
      }

      [Fact]
      public void BrowserDescriptionIsReadByIdAndEmptyWithoutRow()
      {
         TestDb.Exec("INSERT INTO [GAMBRW] ([GAMBrwId], [GAMBrwDsc]) VALUES (3, 'Firefox')");
         string dsc;
         new pgamretbrwdsc().execute(3, out dsc);
         Assert.Equal("Firefox", dsc);
         // A missing id gives an empty string, not null.
         new pgamretbrwdsc().execute(4, out dsc);
         Assert.Equal("", dsc);
      }

      /// <summary>
      /// There is one entry per cursor, in cursor order. Cursors 0 and 2 write nothing, while
      /// cursor 1 gets one-element date, long and int arrays that hold the current row.
      /// </summary>
      static object[][] HisPwdBuffers()
      {
         return new object[][] {
            new object[] { },
            new object[] { new DateTime[1], new long[1], new int[1] },
            new object[] { },
            new object[] { new int[1], new string[1], new bool[1], new string[1], new bool[1], new string[1], new bool[1] } };
      }

      [Fact]
      public void StatusIsZeroPerRowThen101AfterTheLast()
      {
         var context = TestDb.NewContext();
         var buffers = HisPwdBuffers();
         var provider = new DataStoreProvider(context, new pgamapiusrhispwd__default(), buffers);
         DateTime date = new DateTime(2026, 5, 1, 10, 30, 0);
         provider.execute(0, new object[] { 1, 7L, date, false, "x" });
         // The select on the key just inserted, 1, 7 and date, finds it: status 0, with the date
         // in buffer 1.
         provider.execute(1, new object[] { 1, 7L, date });
         Assert.Equal(0, provider.getStatus(1));
         Assert.Equal(date, ((DateTime[])buffers[1][0])[0]);
         // Reading past the only row gives 101, and a select on key 8, which has no rows, gives
         // 101 at once.
         provider.readNext(1);
         Assert.Equal(101, provider.getStatus(1));
         provider.execute(1, new object[] { 1, 8L, date });
         Assert.Equal(101, provider.getStatus(1));
         context.CloseConnections();
      }

      [Fact]
      public void InsertOnAnExistingKeyGivesStatus1()
      {
         var context = TestDb.NewContext();
         var provider = new DataStoreProvider(context, new pgamapiusrhispwd__default(), HisPwdBuffers());
         DateTime date = new DateTime(2026, 5, 1);
         provider.execute(0, new object[] { 1, 7L, date, false, "x" });
         Assert.Equal(0, provider.getStatus(0));
         // A second insert on the same three key values gives status 1.
         provider.execute(0, new object[] { 1, 7L, date, false, "y" });
         Assert.Equal(1, provider.getStatus(0));
         context.CloseConnections();
      }

      [Fact]
      public void OnlyCommittedWritesOutliveTheConnection()
      {
         var context = TestDb.NewContext();
         var provider = new DataStoreProvider(context, new pgamapiusrhispwd__default(), HisPwdBuffers());
         provider.execute(0, new object[] { 1, 7L, new DateTime(2026, 5, 1), false, "kept" });
         context.CommitDataStores("test");
         // This second insert is never committed, so closing the connections drops it and only
         // kept remains.
         provider.execute(0, new object[] { 1, 7L, new DateTime(2026, 5, 2), false, "dropped" });
         context.CloseConnections();
         Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMUSRHISPWD]"));
         Assert.Equal("kept", TestDb.Scalar("SELECT [GAMUsrHisPwdPwd] FROM [GAMUSRHISPWD]"));
      }
   }
}

/*
 * Tests the security batch pgambatch and its due check pgamretlasttimebatchprc, on a repository
 * with autAct NO and actTimeOut 48. Each test sets up users and sessions, ages or marks them
 * through SQL, runs the batch with a process kind of 1, 2 or 3, and counts rows. The due check is
 * called repeatedly while the stored date in GAMREPPROPNC is moved by hand.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>The security batch (ended sessions to the audit, purge of users never activated) and when it is due.</summary>
   public class BatchTests : IDisposable
   {
      readonly GxContext context;

      public BatchTests()
      {
         TestDb.Create();
         Gam.Repository(autAct: "NO", actTimeOut: "48");
         context = TestDb.NewContext();
      }

      public void Dispose()
      {
         context.CloseConnections();
      }

      /// <summary>A visitor's request in a web session of its own: an anonymous session (pgamsecses CHK).</summary>
      long Visit()
      {
         // A separate context gives the visitor a session apart from the test's own. It is closed
         // before returning, so its writes are finished before the test edits them.
         var visitor = TestDb.NewContext();
         var ses = new SdtGAMSecSesSDT(visitor);
         Gam.Session(visitor, "CHK", "", "", ref ses);
         visitor.CloseConnections();
         return ses.gxTpr_Gamusrsesid;
      }

      void Batch(short prc)
      {
         var batch = new SdtGAMBatchSDT(context);
         batch.gxTpr_Gamrepid = 1;
         batch.gxTpr_Gambatchprc = prc;
         new pgambatch(context).execute(ref batch);
      }

      static object Count(string sql)
      {
         return TestDb.Scalar("SELECT COUNT(*) FROM " + sql);
      }

      [Fact]
      public void BatchMovesEndedSessionsToTheAuditAndPurgesUsersNeverActivated()
      {
         long bob = Gam.AddUser(context, "bob", "Secret12", DateTime.Now.AddDays(-3));
         long carl = Gam.AddUser(context, "carl", "Secret12");
         // Bob was created three days ago and is not activated, so his login gives error id 19.
         // The context still holds a session, whose id becomes the old session.
         Assert.Equal(19, Gam.Login(context, "bob", "Secret12").gxTpr_Gamerrid);
         long old = Gam.Current(context).gxTpr_Gamusrsesid;
         long failed = Visit(), active = Visit();
         // The old session is aged two days and the failed one is marked F, while the active one
         // is left alone.
         TestDb.Exec("UPDATE [GAMUSRSES] SET [GAMUsrSesLastAcc] = @p0 WHERE [GAMUsrSesId] = @p1", Gam.Date(DateTime.Now.AddDays(-2)), old);
         TestDb.Exec("UPDATE [GAMUSRSES] SET [GAMUsrSesSts] = 'F' WHERE [GAMUsrSesId] = @p0", failed);

         // Kind 1 does both jobs. The old and failed sessions move to GAMAUDSES with their status
         // kept, and the login is stored upper-cased as BOB. Bob, created 72 hours ago against a
         // 48-hour limit, is purged, and carl, created just now, stays.
         Batch(1);
         Assert.Equal(active, TestDb.Scalar("SELECT [GAMUsrSesId] FROM [GAMUSRSES]"));
         Assert.Equal(1L, Count("[GAMUSRSES]"));
         Assert.Equal(1L, Count("[GAMAUDSES] WHERE [GAMAudSesSesId] = " + old));
         Assert.Equal("F", TestDb.Scalar("SELECT [GAMAudSesSts] FROM [GAMAUDSES] WHERE [GAMAudSesSesId] = @p0", failed));
         Assert.Equal("BOB", TestDb.Scalar("SELECT [GAMAudSesAttUsrLog] FROM [GAMAUDSESATT] WHERE [GAMAudSesSesId] = @p0", old));
         Assert.Equal(0L, Count("[GAMUSRSESATT]"));
         Assert.Equal(0L, Count("[GAMUSR] WHERE [GAMUsrId] = " + bob));
         Assert.Equal(1L, Count("[GAMUSR] WHERE [GAMUsrId] = " + carl));
      }

      [Fact]
      public void BatchKindChoosesTheAuditOrThePurge()
      {
         Gam.AddUser(context, "bob", "Secret12", DateTime.Now.AddDays(-3));
         TestDb.Exec("UPDATE [GAMUSRSES] SET [GAMUsrSesSts] = 'F'");
         // Kind 3 purges bob but leaves the one session row, which is marked F, and only kind 2
         // then removes it.
         Batch(3);
         Assert.Equal(0L, Count("[GAMUSR]"));
         Assert.Equal(1L, Count("[GAMUSRSES]"));
         Batch(2);
         Assert.Equal(0L, Count("[GAMUSRSES]"));
      }

      /// <summary>pgamsecses submits the batch each time it is due and fills the same parameters again on its next check.</summary>
      [Fact]
      public void SubmittedBatchLeavesTheCallersParametersToItsNextCall()
      {
         var batch = new SdtGAMBatchSDT(context);
         var submitted = batch;
         new pgambatch(context).executeSubmit(ref batch);
         // executeSubmit must leave the caller's reference on the very same object, so the
         // caller's next call refills it.
         Assert.Same(submitted, batch);
      }

      [Fact]
      public void BatchIsDueOnTheFirstCallAndAfterItsHoursHavePassed()
      {
         // With no stored date the first check is due and returns 1. A second check at once
         // returns 0. Moving the date 25 hours back makes the check due again, and it stores the
         // current time.
         TestDb.Exec("DELETE FROM [GAMREPPROPNC]");
         short call;
         DateTime time;
         new pgamretlasttimebatchprc(context).execute(1, out call, out time);
         Assert.Equal(1, call);
         new pgamretlasttimebatchprc(context).execute(1, out call, out time);
         Assert.Equal(0, call);
         TestDb.Exec("UPDATE [GAMREPPROPNC] SET [GAMRepPropNCDate] = @p0", Gam.Date(DateTime.Now.AddHours(-25)));
         new pgamretlasttimebatchprc(context).execute(1, out call, out time);
         Assert.Equal(1, call);
         Assert.True(Convert.ToDateTime(TestDb.Scalar("SELECT [GAMRepPropNCDate] FROM [GAMREPPROPNC]")) > DateTime.Now.AddMinutes(-1));
      }
   }
}

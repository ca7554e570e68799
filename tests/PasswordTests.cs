/*
 * Tests GAM's password procedures in the test process, against a database rebuilt for each test
 * with a repository using security policy 1. ValPwd, PwdVal and ChkChgPwd wrap pgamvalpwd,
 * pgamusrpwdval and pgamchkchgpwd on one shared context. ValPwd and PwdVal turn the answer into 0
 * or the error id; ChkChgPwd returns the change flag instead. Exec changes user rows beside the
 * program so each test can put a user into a state, such as inactive or flagged. The flags in
 * GAMUSR are written as Encrypt64 values under Gam.Key, and GAMUsrDis is read back with Decrypt64.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using GeneXus.Encryption;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>Password rules and validation, blocking after failed attempts.</summary>
   public class PasswordTests : IDisposable
   {
      readonly GxContext context;

      public PasswordTests()
      {
         TestDb.Create();
         Gam.Repository(secPolId: 1);
         context = TestDb.NewContext();
      }

      public void Dispose()
      {
         context.CloseConnections();
      }

      /// <summary>A change made beside the program, as between two requests: the context's open read ends first.</summary>
      void Exec(string sql, params object[] values)
      {
         context.CloseConnections();
         TestDb.Exec(sql, values);
      }

      int ValPwd(long usrId, int secPolId, string pwd, string conf)
      {
         var val = new SdtGAMValPwdSDT(context);
         val.gxTpr_Gamrepid = 1;
         val.gxTpr_Gamusrid = usrId;
         val.gxTpr_Gamsecpolid = secPolId;
         val.gxTpr_Gamusrpwd = pwd;
         val.gxTpr_Gamusrpwdconf = conf;
         var par = new SdtGAMApiParSDT(context);
         new pgamvalpwd(context).execute(ref val, ref par);
         // Returns 0 when Gamerr is 0, otherwise the error id. The ids are compared exactly as
         // each test expects them.
         return par.gxTpr_Gamerror.gxTpr_Gamerr == 0 ? 0 : par.gxTpr_Gamerror.gxTpr_Gamerrid;
      }

      [Fact]
      public void NewPasswordFollowsThePolicyAndTheHistory()
      {
         // The first case differs only in its confirmation and answers 14. The next two break
         // policy 1 with 12 and 13, and the matching valid pair answers 0. With ann's id and
         // policy 0, her current password answers 11 and a new one 0.
         Gam.Policy(1, "30", "6", "2", "1");
         long ann = Gam.AddUser(context, "ann", "Secret12");
         Assert.Equal(14, ValPwd(0, 1, "Other345", "Other346"));
         Assert.Equal(12, ValPwd(0, 1, "Ot345", "Ot345"));
         Assert.Equal(13, ValPwd(0, 1, "Others5", "Others5"));
         Assert.Equal(0, ValPwd(0, 1, "Other345", "Other345"));
         Assert.Equal(11, ValPwd(ann, 0, "Secret12", "Secret12"));
         Assert.Equal(0, ValPwd(ann, 0, "Other345", "Other345"));
      }

      int PwdVal(string login, string pwd, out long usrId)
      {
         var val = new SdtGAMUsrPwdValSDT(context);
         val.gxTpr_Gamrepid = 1;
         val.gxTpr_Gamusrlogin = login;
         val.gxTpr_Gamusrpwd = pwd;
         var par = new SdtGAMApiParSDT(context);
         new pgamusrpwdval(context).execute(ref val, ref par);
         // The id is copied out even when the call fails. The tests check it only after a success.
         usrId = val.gxTpr_Gamusrid;
         return par.gxTpr_Gamerror.gxTpr_Gamerr == 0 ? 0 : par.gxTpr_Gamerror.gxTpr_Gamerrid;
      }

      [Fact]
      public void LoginAndPasswordAreValidatedAgainstTheUser()
      {
         long ann = Gam.AddUser(context, "ann", "Secret12");
         long usrId;
         Assert.Equal(0, PwdVal("ann", "Secret12", out usrId));
         Assert.Equal(ann, usrId);
         Assert.Equal(22, PwdVal("ann", "Secret13", out usrId));
         Assert.Equal(21, PwdVal("bob", "Secret12", out usrId));
         // Sets GAMUsrAct of every user row to the encrypted "FALSE". The right password then
         // answers 19.
         Exec("UPDATE [GAMUSR] SET [GAMUsrAct] = @p0", Crypto.Encrypt64("FALSE", Gam.Key));
         Assert.Equal(19, PwdVal("ann", "Secret12", out usrId));
      }

      short ChkChgPwd(long usrId)
      {
         short change;
         // The out value is 1 when the user must change the password, 0 otherwise.
         new pgamchkchgpwd(context).execute(1, usrId, out change);
         return change;
      }

      [Fact]
      public void PasswordMustChangeWhenFlaggedOrOlderThanThePolicyPeriod()
      {
         // With a change period of 30, a new password needs no change. A last change 40 days ago
         // is older than 30 days and answers 1. The NEVEREXP flag turns that back to 0, and
         // CHGPWDNL forces 1 even with the never-expire flag set.
         Gam.Policy(1, "30", "3", "0", "0", perChgPwd: "30");
         long ann = Gam.AddUser(context, "ann", "Secret12");
         Assert.Equal(0, ChkChgPwd(ann));
         Exec("UPDATE [GAMUSR] SET [GAMUsrDateLastChgPwd] = @p0", Gam.Date(DateTime.Now.AddDays(-40)));
         Assert.Equal(1, ChkChgPwd(ann));
         Exec("UPDATE [GAMUSR] SET [GAMUsrPwdNevExp] = @p0", Crypto.Encrypt64("NEVEREXP", Gam.Key));
         Assert.Equal(0, ChkChgPwd(ann));
         Exec("UPDATE [GAMUSR] SET [GAMUsrChgPwdNexLog] = @p0", Crypto.Encrypt64("CHGPWDNL", Gam.Key));
         Assert.Equal(1, ChkChgPwd(ann));
      }

      [Fact]
      public void PasswordHistoryEntryIsDeletedByItsDate()
      {
         // AddUser leaves one history row, and its date is read back to name the row for DLT. The
         // second DLT finds nothing and answers error id 6.
         long ann = Gam.AddUser(context, "ann", "Secret12");
         var his = new SdtGAMUsrHisPwdSDT(context);
         his.gxTpr_Gamrepid = 1;
         his.gxTpr_Gamusrhispwdusrid = ann;
         his.gxTpr_Gamusrhispwddate = Convert.ToDateTime(TestDb.Scalar("SELECT [GAMUsrHisPwdDate] FROM [GAMUSRHISPWD]"));
         var par = new SdtGAMApiParSDT(context);
         par.gxTpr_Gammode = "DLT";
         par.gxTpr_Gamcommit = 1;
         new pgamapiusrhispwd(context).execute(ref his, ref par);
         Assert.Equal(0, par.gxTpr_Gamerror.gxTpr_Gamerr);
         Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMUSRHISPWD]"));
         new pgamapiusrhispwd(context).execute(ref his, ref par);
         Assert.Equal(6, par.gxTpr_Gamerror.gxTpr_Gamerrid);
      }

      [Fact]
      public void FailedAttemptsBlockTheUserUntilTheTimeToUnblockHasPassed()
      {
         Gam.Property("GAMRepAttToLockUser", "2");
         Gam.Property("GAMRepTimeToUnblock", "10");
         long ann = Gam.AddUser(context, "ann", "Secret12");
         // With the lock at 2 attempts, the first wrong login answers 22. The second answers 17
         // and disables ann, which GAMUsrDis shows by decrypting to "TRUE". A new context then
         // gets 20 even with the right password.
         Assert.Equal(22, Gam.Login(context, "ann", "wrong").gxTpr_Gamerrid);
         Assert.Equal(17, Gam.Login(context, "ann", "wrong").gxTpr_Gamerrid);
         Assert.Equal("TRUE", Crypto.Decrypt64((string)TestDb.Scalar("SELECT [GAMUsrDis] FROM [GAMUSR] WHERE [GAMUsrId] = @p0", ann), Gam.Key));
         var browser = TestDb.NewContext();
         Assert.Equal(20, Gam.Login(browser, "ann", "Secret12").gxTpr_Gamerrid);

         short timeout;
         // The timeout flag is 0 just after the block.
         new pgamchktimeoutusrdis(browser).execute(1, ann, out timeout);
         Assert.Equal(0, timeout);
         browser.CloseConnections();
         // Moving the audit rows of action id 30 back 11 minutes passes the 10-minute unblock
         // time. The check then answers 1 and the right password logs in.
         TestDb.Exec("UPDATE [GAMAUD] SET [GAMAudDate] = @p0 WHERE [GAMAudActId] = 30", Gam.Date(DateTime.Now.AddMinutes(-11)));
         new pgamchktimeoutusrdis(browser).execute(1, ann, out timeout);
         Assert.Equal(1, timeout);
         Assert.Equal(0, Gam.Login(browser, "ann", "Secret12").gxTpr_Gamerr);
         browser.CloseConnections();
      }
   }
}

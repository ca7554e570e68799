/*
 * Tests GAM auditing and the security policy API on a repository whose audit setting is ENABLE.
 * Each procedure is driven through an API parameter object carrying a mode, a commit flag of 1
 * and, for deletes, an optional force flag. The test then checks the error object that comes back,
 * or rows read straight from the tables with TestDb.Scalar. Policies are built in three steps: an
 * INI call, then the test's own fields, then INS, with the new id read from the table.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>Audit rows of API changes, and the security policy API with the stored policy read back.</summary>
   public class AuditPolicyTests : IDisposable
   {
      /// <summary>
      /// xUnit builds a new instance of the class for each test, so each test gets its own context,
      /// and Dispose closes its connections.
      /// </summary>
      readonly GxContext context;

      public AuditPolicyTests()
      {
         // The database is created before the repository settings are written, and the context is
         // opened only after both.
         TestDb.Create();
         Gam.Repository(aud: "ENABLE");
         context = TestDb.NewContext();
      }

      public void Dispose()
      {
         context.CloseConnections();
      }

      /// <summary>A change made beside the program, as between two requests: the context's open work ends first.</summary>
      void Exec(string sql, params object[] values)
      {
         context.CloseConnections();
         // Values bind in order as @p0, @p1 and so on, as the UPDATE statements further down use
         // them.
         TestDb.Exec(sql, values);
      }

      /// <summary>
      /// Inserts a role in repository 1 with mode INS and commit 1. The test fails on any nonzero
      /// error, and the id the API wrote into the role SDT is returned.
      /// </summary>
      static int Role(IGxContext context)
      {
         var rol = new SdtGAMRolSDT(context);
         rol.gxTpr_Gamrepid = 1;
         var par = new SdtGAMApiParSDT(context);
         par.gxTpr_Gammode = "INS";
         par.gxTpr_Gamcommit = 1;
         new pgamapirol(context).execute(ref rol, ref par);
         Assert.Equal(0, par.gxTpr_Gamerror.gxTpr_Gamerr);
         return rol.gxTpr_Gamrolid;
      }

      [Fact]
      public void RoleInsertedThroughTheApiLeavesAnAuditRowWhenTheRepositoryAudits()
      {
         // The session id is read after the insert, so the audit row can be matched to the session
         // that made the change.
         int rolId = Role(context);
         long sesId = Gam.Current(context).gxTpr_Gamusrsesid;
         // With auditing on, one role insert gives exactly one audit row, holding action id 40,
         // the new role's id as key 1, and the current session.
         Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMAUD]"));
         Assert.Equal(40L, TestDb.Scalar("SELECT [GAMAudActId] FROM [GAMAUD] WHERE [GAMRepId] = 1"));
         Assert.Equal((long)rolId, TestDb.Scalar("SELECT [GAMAudActKey1] FROM [GAMAUD]"));
         Assert.Equal(sesId, TestDb.Scalar("SELECT [GAMAudUsrSesId] FROM [GAMAUD]"));

         // Clearing GAMRepAud through SQL turns auditing off, so the second insert must leave the
         // count at 1.
         Exec("UPDATE [GAMREP] SET [GAMRepAud] = NULL");
         Role(context);
         Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMAUD]"));
      }

      /// <summary>
      /// The policy is passed by ref because the procedure fills it, as DSP does, and the error
      /// object is read from the parameters after the call.
      /// </summary>
      static SdtGAMErrSDT SecPol(IGxContext context, string mode, ref SdtGAMSecPolSDT pol, short forceDlt = 0)
      {
         var par = new SdtGAMApiParSDT(context);
         par.gxTpr_Gammode = mode;
         par.gxTpr_Gamcommit = 1;
         par.gxTpr_Gamforcedlt = forceDlt;
         new pgamapisecpol(context).execute(ref pol, ref par);
         return par.gxTpr_Gamerror;
      }

      /// <summary>
      /// INI runs before the test's fields are set, so it cannot overwrite them. Fields the test
      /// never sets keep whatever INI or the insert gives them.
      /// </summary>
      static SdtGAMSecPolSDT NewPolicy(IGxContext context, string minLen, string digits)
      {
         var pol = new SdtGAMSecPolSDT(context);
         SecPol(context, "INI", ref pol);
         pol.gxTpr_Gamrepid = 1;
         pol.gxTpr_Gamsecpolminlenpwd = minLen;
         pol.gxTpr_Gamsecpolamocharnum = digits;
         return pol;
      }

      /// <summary>Mode INS numbers the policy (pgamretid) without giving the number back: it is read from the table.</summary>
      static SdtGAMErrSDT Insert(IGxContext context, SdtGAMSecPolSDT pol)
      {
         SdtGAMErrSDT err = SecPol(context, "INS", ref pol);
         // IFNULL turns an empty table into 0. After a refused insert the id is therefore 0, and
         // after a successful one it is the highest id, which is only the new policy's while the
         // test inserts one at a time.
         pol.gxTpr_Gamsecpolid = Convert.ToInt32(TestDb.Scalar("SELECT IFNULL(MAX([GAMSecPolId]), 0) FROM [GAMSECPOL]"));
         return err;
      }

      [Fact]
      public void PolicyStoredByTheApiIsWhatRetSecPolDataReads()
      {
         // Policy fields are strings, so lengths and counts are compared as text.
         SdtGAMSecPolSDT pol = NewPolicy(context, "8", "2");
         pol.gxTpr_Gamsecpolsestimeout = "45";
         Assert.Equal(0, Insert(context, pol).gxTpr_Gamerr);

         var read = new SdtGAMSecPolSDT(context);
         read.gxTpr_Gamrepid = 1;
         read.gxTpr_Gamsecpolid = pol.gxTpr_Gamsecpolid;
         new pgamretsecpoldata(context).execute(ref read);
         Assert.Equal("45", read.gxTpr_Gamsecpolsestimeout);
         Assert.Equal("8", read.gxTpr_Gamsecpolminlenpwd);
         Assert.Equal("2", read.gxTpr_Gamsecpolamocharnum);
         // The test sets neither this field nor the next two, so 60, UNIQUE and 6 come from INI or
         // the insert.
         Assert.Equal("60", read.gxTpr_Gamsecpolperchgpwd);
         Assert.Equal("UNIQUE", read.gxTpr_Gamsecpolsescon);
         Assert.Equal("6", read.gxTpr_Gamsecpolamohispwd);
      }

      [Fact]
      public void InsertRaisesTheMinimumLengthAndRefusesOneBelowTheDigits()
      {
         // A minimum length of 4 against 6 required digits gives error id 23, and the count that
         // follows shows nothing was stored.
         SdtGAMSecPolSDT pol = NewPolicy(context, "4", "6");
         Assert.Equal(23, Insert(context, pol).gxTpr_Gamerrid);
         Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMSECPOL]"));

         // With a length of 1 and no digits the insert succeeds. DSP then shows the length as 3,
         // and the requested session rule ANY as UNIQUE.
         pol = NewPolicy(context, "1", "0");
         pol.gxTpr_Gamsecpolsescon = "ANY";
         Assert.Equal(0, Insert(context, pol).gxTpr_Gamerr);
         var shown = new SdtGAMSecPolSDT(context);
         shown.gxTpr_Gamrepid = 1;
         shown.gxTpr_Gamsecpolid = pol.gxTpr_Gamsecpolid;
         Assert.Equal(0, SecPol(context, "DSP", ref shown).gxTpr_Gamerr);
         Assert.Equal("3", shown.gxTpr_Gamsecpolminlenpwd);
         Assert.Equal("UNIQUE", shown.gxTpr_Gamsecpolsescon);
         // Trim is needed because the history count comes back with padding around the 7.
         Assert.Equal("7", shown.gxTpr_Gamsecpolamohispwd.Trim());
      }

      [Fact]
      public void UpdateChangesThePolicyAndAMissingOneIsAnError()
      {
         SdtGAMSecPolSDT pol = NewPolicy(context, "8", "2");
         // The insert's error is not checked here, because the UPD that follows fails the test if
         // no policy was stored.
         Insert(context, pol);
         pol.gxTpr_Gamsecpolsestimeout = "5";
         Assert.Equal(0, SecPol(context, "UPD", ref pol).gxTpr_Gamerr);
         var shown = new SdtGAMSecPolSDT(context);
         shown.gxTpr_Gamrepid = 1;
         shown.gxTpr_Gamsecpolid = pol.gxTpr_Gamsecpolid;
         SecPol(context, "DSP", ref shown);
         Assert.Equal("5", shown.gxTpr_Gamsecpolsestimeout);

         // The id one past the inserted policy names no row, so UPD and DSP both give error id 6.
         // An unknown mode such as XYZ gives error id 2.
         shown.gxTpr_Gamsecpolid = pol.gxTpr_Gamsecpolid + 1;
         Assert.Equal(6, SecPol(context, "UPD", ref shown).gxTpr_Gamerrid);
         Assert.Equal(6, SecPol(context, "DSP", ref shown).gxTpr_Gamerrid);
         Assert.Equal(2, SecPol(context, "XYZ", ref shown).gxTpr_Gamerrid);
      }

      [Fact]
      public void DeleteIsRefusedWhileAUserOrTheRepositoryUsesThePolicy()
      {
         SdtGAMSecPolSDT pol = NewPolicy(context, "8", "2");
         Insert(context, pol);
         long ann = Gam.AddUser(context, "ann", "Secret12");
         Exec("UPDATE [GAMUSR] SET [GAMUsrSecPolId] = @p0", pol.gxTpr_Gamsecpolid);
         // A user still points at the policy, so a delete without force gives error id 7 and the
         // row stays.
         Assert.Equal(7, SecPol(context, "DLT", ref pol).gxTpr_Gamerrid);
         Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMSECPOL]"));

         Exec("UPDATE [GAMREP] SET [GAMRepSecPolId] = @p0", pol.gxTpr_Gamsecpolid);
         // With force, the repository's own reference still blocks the delete with error id 7.
         Assert.Equal(7, SecPol(context, "DLT", ref pol, forceDlt: 1).gxTpr_Gamerrid);

         Exec("UPDATE [GAMREP] SET [GAMRepSecPolId] = 0");
         // Once only the user refers to it, a forced delete succeeds, removes the policy and sets
         // the user's policy id back to 0.
         Assert.Equal(0, SecPol(context, "DLT", ref pol, forceDlt: 1).gxTpr_Gamerr);
         Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMSECPOL]"));
         Assert.Equal(0L, TestDb.Scalar("SELECT [GAMUsrSecPolId] FROM [GAMUSR] WHERE [GAMUsrId] = @p0", ann));
      }
   }
}

/*
 * Checks the security session procedures against a newly built database. The static Gam class
 * seeds repository 1 with encrypted settings, policies and users, and wraps the login,
 * session-mode and current-session calls. SecuritySessionTests uses it to compare what each
 * procedure returns with what it leaves in GAMUSRSES and in the web session. The constructor must
 * run TestDb.Create before Gam.Repository, because Repository updates the seeded repository row.
 * Login state lives in a context's web session, so later Current or CHK calls must reuse that
 * context, while a second context acts as a separate caller.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>Repository 1 set up as the security code reads it, and users and logins made through its own procedures.</summary>
   static class Gam
   {
      /// <summary>The repository key that pgamretrepkey makes from the seed's version and upgrade values (db/schema.sql).</summary>
      public const string Key = "01234567765432100123456776543210";

      /// <summary>
      /// Text settings for GAMREP, GAMREPPROP and GAMSECPOL are stored encrypted with the
      /// repository key, so every text value goes through here. The policy id and the batch
      /// interval are stored as plain numbers.
      /// </summary>
      static string Enc(string value) { return Crypto.Encrypt64(value, Key); }

      /// <summary>
      /// Gives a fixed pattern with no time zone for dates written as text, such as the batch stamp
      /// and the backdated last access in the timeout test.
      /// </summary>
      public static string Date(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss"); }

      /// <summary>Local sessions and passwords ("GAM"); the batch stamp is fresh, so a login starts no background batch.</summary>
      public static void Repository(string aud = "DISABLE", string autAct = "YES", string actTimeOut = "48", int secPolId = 0)
      {
         // @p0 fills both the session type and the authentication type with the encrypted GAM
         // value. The defaults leave auditing off, auto-activation on, an activation timeout of 48
         // and no security policy (id 0).
         TestDb.Exec("UPDATE [GAMREP] SET [GAMRepSesTyp]=@p0, [GAMRepAutTyp]=@p0, [GAMRepUsrAutAct]=@p1, [GAMRepAud]=@p2, [GAMRepUsrActTimeOut]=@p3, [GAMRepSecPolId]=@p4, [GAMRepTimeToBatchPrc]=24 WHERE [GAMRepId]=1",
            Enc("GAM"), Enc(autAct), Enc(aud), Enc(actTimeOut), secPolId);
         // The stamp uses the current local time, and its value column holds a plain '0'.
         TestDb.Exec("INSERT INTO [GAMREPPROPNC] ([GAMRepId], [GAMRepPropNCId], [GAMRepPropNCDate], [GAMRepPropNCVal]) VALUES (1, 'GAMRepLastTimeBatchPrc', @p0, '0')", Date(DateTime.Now));
      }

      /// <summary>
      /// Inserts rather than updates, so each property id suits a newly created database once. Only
      /// the value is encrypted; the id stays plain text.
      /// </summary>
      public static void Property(string id, string value)
      {
         TestDb.Exec("INSERT INTO [GAMREPPROP] ([GAMRepId], [GAMRepPropId], [GAMRepPropVal]) VALUES (1, @p0, @p1)", id, Enc(value));
      }

      /// <summary>A security policy row as pgamapisecpol stores it (encrypted with the repository key).</summary>
      public static void Policy(int id, string timeOut, string minLen, string digits, string history, string perChgPwd = "0")
      {
         // Every policy value is stored as an encrypted string, numeric ones included. perChgPwd
         // defaults to "0", and the session-concurrency column is always N_DIF_IP. For example,
         // Policy(1, "1", "3", "0", "0") gives policy 1 a timeout of "1", a minimum length of 3
         // and zero digits and history.
         TestDb.Exec("INSERT INTO [GAMSECPOL] ([GAMRepId], [GAMSecPolId], [GAMSecPolSesTimeOut], [GAMSecPolMinLenPwd], [GAMSecPolAmoCharNum], [GAMSecPolAmoHisPwd], [GAMSecPolPerChgPwd], [GAMSecPolSesCon]) VALUES (1, @p0, @p1, @p2, @p3, @p4, @p5, @p6)",
            id, Enc(timeOut), Enc(minLen), Enc(digits), Enc(history), Enc(perChgPwd), Enc("N_DIF_IP"));
      }

      /// <summary>Adds an enabled user through the user API (mode INS); returns its id.</summary>
      public static long AddUser(IGxContext context, string name, string pwd, DateTime created = default(DateTime))
      {
         var usr = new SdtGAMUsrSDT(context);
         usr.gxTpr_Gamrepid = 1;
         usr.gxTpr_Gamusrname = name;
         // The e-mail is built from the name plus a fixed domain; the external-token test reads it
         // back.
         usr.gxTpr_Gamusremail = name + "@example.com";
         usr.gxTpr_Gamusrpwd = pwd;
         usr.gxTpr_Gamusrpwdconf = pwd;
         // Set to the text FALSE so the new user is enabled, which every login in these tests
         // relies on.
         usr.gxTpr_Gamusrdis = "FALSE";
         // No caller here passes a creation date, so default(DateTime) goes in.
         usr.gxTpr_Gamusrcredate = created;
         var par = new SdtGAMApiParSDT(context);
         par.gxTpr_Gammode = "INS";
         par.gxTpr_Gamcommit = 1;
         new pgamapiusr(context).execute(ref usr, ref par);
         // Stops the test at once if the INS call reported an error. The id is then read from usr,
         // which the call fills through ref.
         Assert.Equal(0, par.gxTpr_Gamerror.gxTpr_Gamerr);
         return usr.gxTpr_Gamusrid;
      }

      /// <summary>A login (pgamsecses mode LOG) in the context's web session; returns the error part.</summary>
      public static SdtGAMErrSDT Login(IGxContext context, string login, string pwd)
      {
         // Starts from an empty session object; only the error part comes back, and the opened
         // session is read later through Current.
         SdtGAMSecSesSDT ses = new SdtGAMSecSesSDT(context);
         return Session(context, "LOG", login, pwd, ref ses);
      }

      /// <summary>
      /// Runs pgamsecses for repository 1 in the given mode; these tests use LOG, CHK and DLT, with
      /// empty login and password for the last two. ses is passed by ref so the caller sees the
      /// session the call leaves in it. The error is read from par, not from ses.
      /// </summary>
      public static SdtGAMErrSDT Session(IGxContext context, string mode, string login, string pwd, ref SdtGAMSecSesSDT ses)
      {
         var par = new SdtGAMSecParSDT(context);
         par.gxTpr_Gamrepid = 1;
         par.gxTpr_Gamsecsesmode = mode;
         par.gxTpr_Gamusrlogin = login;
         par.gxTpr_Gamusrpwd = pwd;
         new pgamsecses(context).execute(ref ses, ref par);
         return par.gxTpr_Gamerror;
      }

      /// <summary>
      /// After DLT the tests expect user id 0 from this lookup; after an expired check they expect
      /// an anonymous session.
      /// </summary>
      public static SdtGAMSecSesSDT Current(IGxContext context)
      {
         var ses = new SdtGAMSecSesSDT(context);
         new pgamretsession(context).execute(ref ses);
         return ses;
      }
   }

   /// <summary>A user's security session (open, check, close), external session tokens, remember-me.</summary>
   public class SecuritySessionTests : IDisposable
   {
      readonly GxContext context;

      /// <summary>
      /// xUnit makes a new instance for each test, so every test starts on a new database with the
      /// default repository settings.
      /// </summary>
      public SecuritySessionTests()
      {
         TestDb.Create();
         Gam.Repository();
         context = TestDb.NewContext();
      }

      public void Dispose()
      {
         // Releases the connections this test's procedures opened through the context.
         context.CloseConnections();
      }

      static object SessionColumn(string column, long sesId)
      {
         // The column name is pasted into the SQL text, so only fixed names from these tests go
         // in; the session id is a parameter. ExecuteScalar gives null when no row matches.
         return TestDb.Scalar("SELECT [" + column + "] FROM [GAMUSRSES] WHERE [GAMRepId] = 1 AND [GAMUsrSesId] = @p0", sesId);
      }

      [Fact]
      public void SessionOpenedByLoginIsTheOneRetSessionGivesBack()
      {
         long ann = Gam.AddUser(context, "ann", "Secret12");
         // Logs in as "Ann" although the user was added as "ann", and the session still reports
         // "ann". The login is therefore matched without regard to case.
         Assert.Equal(0, Gam.Login(context, "Ann", "Secret12").gxTpr_Gamerr);
         SdtGAMSecSesSDT ses = Gam.Current(context);
         Assert.Equal(1, ses.gxTpr_Gamrepid);
         Assert.Equal(ann, ses.gxTpr_Gamusrid);
         Assert.Equal("ann", ses.gxTpr_Gamusrlogin);
         Assert.Equal(0, ses.gxTpr_Gamusranonymous);
         Assert.Equal(ann, SessionColumn("GAMUsrSesUsrId", ses.gxTpr_Gamusrsesid));
         // Status A for an open session. The timeout test expects E for the same column, and the
         // external-token test expects F.
         Assert.Equal("A", SessionColumn("GAMUsrSesSts", ses.gxTpr_Gamusrsesid));
      }

      [Fact]
      public void CheckKeepsTheSessionAndDeleteEndsIt()
      {
         Gam.AddUser(context, "ann", "Secret12");
         Gam.Login(context, "ann", "Secret12");
         // The id is taken before CHK so the check can be shown to return this same session rather
         // than a new one.
         long sesId = Gam.Current(context).gxTpr_Gamusrsesid;
         SdtGAMSecSesSDT ses = new SdtGAMSecSesSDT(context);
         Assert.Equal(0, Gam.Session(context, "CHK", "", "", ref ses).gxTpr_Gamerr);
         Assert.Equal(sesId, ses.gxTpr_Gamusrsesid);
         Assert.Equal(0, ses.gxTpr_Gamusranonymous);

         // DLT keeps the row and gives it an end date. The year check only needs that date to be a
         // real one, not an empty or minimal value.
         Gam.Session(context, "DLT", "", "", ref ses);
         Assert.True(Convert.ToDateTime(SessionColumn("GAMUsrSesEndDate", sesId)).Year > 2000);
         Assert.Equal(0L, Gam.Current(context).gxTpr_Gamusrid);
      }

      [Fact]
      public void CheckAfterThePolicyTimeoutExpiresTheSessionAndStartsAnAnonymousOne()
      {
         Gam.Policy(1, "1", "3", "0", "0");
         // Has no WHERE, so it points every repository row at policy 1, overriding the 0 set by
         // Gam.Repository.
         TestDb.Exec("UPDATE [GAMREP] SET [GAMRepSecPolId] = 1");
         Gam.AddUser(context, "ann", "Secret12");
         Gam.Login(context, "ann", "Secret12");
         long sesId = Gam.Current(context).gxTpr_Gamusrsesid;
         // Backdates last access by five minutes on every session row, the one just opened
         // included, so the next CHK finds it idle past the policy timeout of "1".
         TestDb.Exec("UPDATE [GAMUSRSES] SET [GAMUsrSesLastAcc] = @p0", Gam.Date(DateTime.Now.AddMinutes(-5)));
         SdtGAMSecSesSDT ses = new SdtGAMSecSesSDT(context);
         Gam.Session(context, "CHK", "", "", ref ses);
         Assert.Equal("E", SessionColumn("GAMUsrSesSts", sesId));
         // The check returns no error case here; it hands back a new anonymous session in place of
         // the expired one.
         Assert.NotEqual(sesId, ses.gxTpr_Gamusrsesid);
         Assert.Equal(1, ses.gxTpr_Gamusranonymous);
      }

      [Fact]
      public void PortalLoginOpensTheSessionAndDltClosesIt()
      {
         long ann = Gam.AddUser(context, "ann", "Secret12");
         // pnwsec006 takes the page, portlet and security parameters by ref. After LOG, the page's
         // Gamses holds the logged-in user.
         var pp = new SdtGXPPParmSDT(context);
         pp.gxTpr_Nmwebsiteid = 1;
         var pc = new SdtGXPC001ParmSDT(context);
         var sec = new SdtNWSecParSDT(context);
         sec.gxTpr_Nwmode = "LOG";
         // The credentials go in the nested GAM security part, not in the outer parameters.
         sec.gxTpr_Gamsec.gxTpr_Gamusrlogin = "ann";
         sec.gxTpr_Gamsec.gxTpr_Gamusrpwd = "Secret12";
         new pnwsec006(context).execute(ref pp, ref pc, ref sec);
         Assert.Equal(0, sec.gxTpr_Nwerror.gxTpr_Gamerr);
         Assert.Equal(ann, pp.gxTpr_Gamses.gxTpr_Gamusrid);
         Assert.Equal(ann, Gam.Current(context).gxTpr_Gamusrid);

         // The same three objects are reused, so the mode is the only change and the page still
         // carries the session from LOG.
         sec.gxTpr_Nwmode = "DLT";
         new pnwsec006(context).execute(ref pp, ref pc, ref sec);
         Assert.Equal(0L, Gam.Current(context).gxTpr_Gamusrid);
      }

      [Fact]
      public void LicenceTypeDecidesTheBackOfficeAccess()
      {
         // Site 7 has licence value 4 and site 8 has 3. The test expects site 7 to be refused the
         // roles area but allowed the users area, and site 8 to be allowed roles.
         TestDb.Exec("INSERT INTO [NMWEBSITE] ([NMWebSiteId], [NMWebSiteLicSSO]) VALUES (7, 4), (8, 3)");
         bool access, usersExpired;
         string message;
         // usersExpired and message are required outs, but nothing here checks them.
         new pnwsec002(context).execute(7, "roles", out access, out usersExpired, out message);
         Assert.False(access);
         new pnwsec002(context).execute(8, "roles", out access, out usersExpired, out message);
         Assert.True(access);
         new pnwsec002(context).execute(7, "users", out access, out usersExpired, out message);
         Assert.True(access);
      }

      [Fact]
      public void ExternalTokenOfTheSessionChecksBackToItsUser()
      {
         long ann = Gam.AddUser(context, "ann", "Secret12");
         Gam.Login(context, "ann", "Secret12");
         var ses = new SdtGAMSecSesSDT(context);
         var ext = new SdtGAMSecExtSesParSDT(context);
         // RET returns the token of the session held in this context.
         ext.gxTpr_Gamsecextsesmode = "RET";
         new pgamsecextses(context).execute(ref ses, ref ext);
         string token = ext.gxTpr_Gamsecextkey;
         Assert.NotEqual("", token);

         // A second context has no web session with ann in it, so the CHK below can only reach her
         // through the token, repository id and user id.
         var other = TestDb.NewContext();
         var chk = new SdtGAMSecExtSesParSDT(other);
         chk.gxTpr_Gamsecextsesmode = "CHK";
         chk.gxTpr_Gamrepid = 1;
         chk.gxTpr_Gamusrid = ann;
         chk.gxTpr_Gamsecextkey = token;
         var extSes = new SdtGAMSecSesSDT(other);
         new pgamsecextses(other).execute(ref extSes, ref chk);
         Assert.Equal(0, chk.gxTpr_Gamerror.gxTpr_Gamerrid);
         Assert.Equal(0, extSes.gxTpr_Gamusranonymous);
         // The login comes back upper-cased as "ANN" and is trimmed before comparing.
         Assert.Equal("ANN", extSes.gxTpr_Gamusrlogin.Trim());
         Assert.Equal("ann@example.com", chk.gxTpr_Gamusrdata.gxTpr_Gamusremail.Trim());

         // The same valid token with the next user id gives error id 32 and an anonymous session.
         // It also marks ann's session row F, so a mismatched check ends the session the token
         // came from.
         chk.gxTpr_Gamusrid = ann + 1;
         new pgamsecextses(other).execute(ref extSes, ref chk);
         Assert.Equal(32, chk.gxTpr_Gamerror.gxTpr_Gamerrid);
         Assert.Equal(1, extSes.gxTpr_Gamusranonymous);
         Assert.Equal("F", SessionColumn("GAMUsrSesSts", Gam.Current(context).gxTpr_Gamusrsesid));

         var unreadable = new SdtGAMSecExtSesParSDT(other);
         unreadable.gxTpr_Gamsecextsesmode = "CHK";
         unreadable.gxTpr_Gamrepid = 1;
         unreadable.gxTpr_Gamusrid = ann;
         // Text that is not a token gives error id 30 and again leaves an anonymous session.
         unreadable.gxTpr_Gamsecextkey = "not a token";
         new pgamsecextses(other).execute(ref extSes, ref unreadable);
         Assert.Equal(30, unreadable.gxTpr_Gamerror.gxTpr_Gamerrid);
         Assert.Equal(1, extSes.gxTpr_Gamusranonymous);
         // This extra context is closed here, because Dispose only closes the field.
         other.CloseConnections();
      }

      [Fact]
      public void PortalSecurityKeyAndCookieCarryTheExternalToken()
      {
         long ann = Gam.AddUser(context, "ann", "Secret12");
         Gam.Login(context, "ann", "Secret12");
         var pp = new SdtGXPPParmSDT(context);
         pp.gxTpr_Nwlngid = "eng";
         pp.gxTpr_Nmwebsiteid = 1;
         pp.gxTpr_Nmareaid = 12;
         pp.gxTpr_Nmpagid = 3;
         pp.gxTpr_Statusview = "V";
         var pc = new SdtGXPCParmSDT(context);
         pc.gxTpr_Gamrepid = 1;
         string secPar;
         // secPar holds the language, site, area and page, then a 0, the user id and the status
         // view, and then the token. If ann's id were 5, the prefix would be eng;1;12;3;0;5;V;.
         new pnwretextseskey(context).execute(ref pp, ref pc, out secPar);
         string prefix = "eng;1;12;3;0;" + ann + ";V;";
         Assert.StartsWith(prefix, secPar);
         // Something must follow the prefix; that remainder is the token the cookie check compares
         // against.
         Assert.True(secPar.Length > prefix.Length);

         // The cookie (mode SET) holds the additional parameters, the user and the same token; GET reads it, DLT empties it.
         var par = new SdtGAMSecParSDT(context);
         var addPar = new SdtGAMUsrPwdValAddParSDT(context);
         addPar.gxTpr_Gamaddparvalue = "eng";
         // A single additional parameter, eng, which becomes the first field of the cookie value.
         par.gxTpr_Gamusraddpar.Add(addPar, 0);
         new pgamsecsetcoo(context).execute("SET", ref par);
         new pgamsecsetcoo(context).execute("GET", ref par);
         // GET gives back the additional parameter, the user id and the token cut from secPar; for
         // user 5 that is eng;5; followed by the token.
         Assert.Equal("eng;" + ann + ";" + secPar.Substring(prefix.Length), par.gxTpr_Gamseccookiesession);
         new pgamsecsetcoo(context).execute("DLT", ref par);
         new pgamsecsetcoo(context).execute("GET", ref par);
         Assert.Equal("", par.gxTpr_Gamseccookiesession);
      }

      [Fact]
      public void RememberedUserIsLoggedInAgainInANewWebSession()
      {
         long ann = Gam.AddUser(context, "ann", "Secret12");
         Gam.Login(context, "ann", "Secret12");
         // Marks the logged-in user as remembered. Destroying the web session then drops the
         // login, so the CHK that follows can only bring ann back from what was remembered.
         new pgamsetremusr(context).execute();
         new GxWebSession(context).Destroy();
         var ses = new SdtGAMSecSesSDT(context);
         Assert.Equal(0, Gam.Session(context, "CHK", "", "", ref ses).gxTpr_Gamerr);
         Assert.Equal(ann, Gam.Current(context).gxTpr_Gamusrid);
         Assert.Equal(0, Gam.Current(context).gxTpr_Gamusranonymous);
      }
   }
}

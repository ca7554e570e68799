/*
 * Tests GAM and portal security procedures in the test process, on a database rebuilt for each
 * test by the constructor. LoggedIn puts a security session into a new context's web session: user
 * 1, "admin", in repository 1, with the given role ids. The session is serialized to XML and
 * stored through pnwret110 under WSGAMSession, the session the procedures read the caller from.
 * Parm builds the API parameter for a mode with commit 1. Err writes the answer as "err:id", so
 * "0:0" is success and "1:6" is error id 6. Each test closes the contexts it opens.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using GeneXus.Utils;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>User and role APIs, role lists, programs and permissions, repository data and numbering.</summary>
   public class SecurityApiTests
   {
      public SecurityApiTests()
      {
         TestDb.Create();
      }

      /// <summary>A context whose web session holds user 1's security session in repository 1, as a login leaves it.</summary>
      static GxContext LoggedIn(params int[] roles)
      {
         GxContext context = TestDb.NewContext();
         SdtGAMSecSesSDT ses = new SdtGAMSecSesSDT(context);
         ses.gxTpr_Gamrepid = 1;
         ses.gxTpr_Gamusrid = 1;
         ses.gxTpr_Gamusrlogin = "admin";
         ses.gxTpr_Gamusrsesdate = DateTime.Now;
         foreach (int rol in roles)
            ses.gxTpr_Gamrolid.Add(rol, 0);
         // The session is stored as XML under the element name "GAMSecSesSDT" and namespace "GAM".
         string xml = ses.ToXml(false, "GAMSecSesSDT", "GAM");
         new pnwret110(context).execute("SET", "WSGAMSession", ref xml);
         return context;
      }

      static SdtGAMApiParSDT Parm(GxContext context, string mode)
      {
         SdtGAMApiParSDT parm = new SdtGAMApiParSDT(context);
         parm.gxTpr_Gammode = mode;
         parm.gxTpr_Gamcommit = 1;
         return parm;
      }

      /// <summary>The API's answer as "err:id".</summary>
      static string Err(SdtGAMApiParSDT parm)
      {
         return parm.gxTpr_Gamerror.gxTpr_Gamerr + ":" + parm.gxTpr_Gamerror.gxTpr_Gamerrid;
      }

      [Fact]
      public void RetIdHandsOutOneThenTwoAndNothingForAnUnknownKind()
      {
         long id;
         // For repository 1 and kind 1, the first call gives 1 and the second gives 2. Kind 9
         // gives 0. GAMREPPROPNC still holds one row, so the second call advanced the existing
         // counter rather than adding a row.
         new pgamretid().execute(1, 1, out id);
         Assert.Equal(1, id);
         new pgamretid().execute(1, 1, out id);
         Assert.Equal(2, id);
         new pgamretid().execute(1, 9, out id);
         Assert.Equal(0, id);
         Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMREPPROPNC]"));
      }

      [Fact]
      public void RoleIsInsertedAndReadBackAndAMissingRoleAnswersError6()
      {
         GxContext context = LoggedIn();
         SdtGAMRolSDT rol = new SdtGAMRolSDT(context);
         rol.gxTpr_Gamrolextid = "editors";
         SdtGAMRolSDT_GAMRolLngItem lng = new SdtGAMRolSDT_GAMRolLngItem(context);
         lng.gxTpr_Gamrollngid = "eng";
         lng.gxTpr_Gamroldsc = "Editors";
         rol.gxTpr_Gamrollng.Add(lng, 0);
         SdtGAMApiParSDT parm = Parm(context, "INS");
         // INS fills rol.gxTpr_Gamrolid with the new id. DSP reads the role back by that id, and
         // Item(1) is the first language item, counted from 1. The id one past it does not exist
         // and answers 1:6.
         new pgamapirol(context).execute(ref rol, ref parm);
         Assert.Equal("0:0", Err(parm));
         int id = rol.gxTpr_Gamrolid;
         Assert.True(id > 0);

         SdtGAMRolSDT back = new SdtGAMRolSDT(context);
         back.gxTpr_Gamrolid = id;
         parm = Parm(context, "DSP");
         new pgamapirol(context).execute(ref back, ref parm);
         Assert.Equal("0:0", Err(parm));
         Assert.Equal("editors", back.gxTpr_Gamrolextid);
         Assert.Equal("Editors", ((SdtGAMRolSDT_GAMRolLngItem)back.gxTpr_Gamrollng.Item(1)).gxTpr_Gamroldsc);

         SdtGAMRolSDT missing = new SdtGAMRolSDT(context);
         missing.gxTpr_Gamrolid = id + 1;
         parm = Parm(context, "DSP");
         new pgamapirol(context).execute(ref missing, ref parm);
         Assert.Equal("1:6", Err(parm));
         context.CloseConnections();
      }

      /// <summary>Runs the user API; gives back its answer as "err:id".</summary>
      static string User(GxContext context, string mode, SdtGAMUsrSDT usr, string submode = "")
      {
         // The submode goes beside the mode; UserIsInsertedUpdatedReadAndDeleted uses "NOTPWD" for
         // an update that leaves the password alone.
         SdtGAMApiParSDT parm = Parm(context, mode);
         parm.gxTpr_Gamsubmode = submode;
         new pgamapiusr(context).execute(ref usr, ref parm);
         return Err(parm);
      }

      [Fact]
      public void UserIsInsertedUpdatedReadAndDeleted()
      {
         GxContext context = LoggedIn();
         SdtGAMUsrSDT usr = new SdtGAMUsrSDT(context);
         usr.gxTpr_Gamusrname = "ana";
         usr.gxTpr_Gamusremail = "Ana@Example.org";
         usr.gxTpr_Gamusrfirstname = "Ana";
         usr.gxTpr_Gamusrpwd = "S3cret!pw";
         // Without a confirmation, the insert answers 1:14. With it, the insert succeeds and gives
         // id 2 in a fresh database.
         Assert.Equal("1:14", User(context, "INS", usr));
         usr.gxTpr_Gamusrpwdconf = "S3cret!pw";
         Assert.Equal("0:0", User(context, "INS", usr));
         long id = usr.gxTpr_Gamusrid;
         Assert.Equal(2L, id);
         SdtGAMUsrSDT twin = new SdtGAMUsrSDT(context);
         twin.gxTpr_Gamusrname = "ANA";
         // "ANA" differs from "ana" only in case and answers 1:10. The reads below show the login
         // stored in upper case and the email in lower case.
         Assert.Equal("1:10", User(context, "INS", twin));

         SdtGAMUsrSDT back = new SdtGAMUsrSDT(context);
         back.gxTpr_Gamusrid = id;
         Assert.Equal("0:0", User(context, "DSP", back));
         Assert.Equal("ANA", back.gxTpr_Gamusrlogin);
         Assert.Equal("ana@example.org", back.gxTpr_Gamusremail);
         Assert.Equal("Ana", back.gxTpr_Gamusrfirstname);
         back.gxTpr_Gamusrlastname = "Lima";
         Assert.Equal("0:0", User(context, "UPD", back, "NOTPWD"));
         SdtGAMUsrSDT again = new SdtGAMUsrSDT(context);
         again.gxTpr_Gamusrid = id;
         User(context, "DSP", again);
         Assert.Equal("Lima", again.gxTpr_Gamusrlastname);

         // After DLT, a DSP for the same id answers 1:6.
         Assert.Equal("0:0", User(context, "DLT", again));
         SdtGAMUsrSDT gone = new SdtGAMUsrSDT(context);
         gone.gxTpr_Gamusrid = id;
         Assert.Equal("1:6", User(context, "DSP", gone));

         SdtGAMUsrSDT idle = new SdtGAMUsrSDT(context);
         idle.gxTpr_Gamusrname = "bea";
         idle.gxTpr_Gamusrpwd = idle.gxTpr_Gamusrpwdconf = "S3cret!pw";
         Assert.Equal("0:0", User(context, "INS", idle));
         // Bea is made inactive, with a creation date 3 days back. A second INS of "bea" then
         // succeeds, and the row named BEA carries the new user's id.
         TestDb.Exec("UPDATE [GAMUSR] SET [GAMUsrAct] = @p0, [GAMUsrCreDate] = @p1 WHERE [GAMUsrId] = @p2",
            GeneXus.Encryption.Crypto.Encrypt64("FALSE", Gam.Key), Gam.Date(DateTime.Now.AddDays(-3)), idle.gxTpr_Gamusrid);
         SdtGAMUsrSDT taker = new SdtGAMUsrSDT(context);
         taker.gxTpr_Gamusrname = "bea";
         taker.gxTpr_Gamusrpwd = taker.gxTpr_Gamusrpwdconf = "S3cret!pw";
         Assert.Equal("0:0", User(context, "INS", taker));
         Assert.Equal(taker.gxTpr_Gamusrid, TestDb.Scalar("SELECT [GAMUsrId] FROM [GAMUSR] WHERE [GAMUsrName] = 'BEA'"));
         context.CloseConnections();
      }

      [Fact]
      public void SiteRoleIsCreatedWithItsProductAndCatalogLink()
      {
         GxContext context = LoggedIn();
         SdtNWRolWebSDT link = new SdtNWRolWebSDT(context);
         link.gxTpr_Nwrolwebsiteid = 1;
         link.gxTpr_Nwrolctlgid = 9;
         SdtGAMRolSDT rol = new SdtGAMRolSDT(context);
         SdtGAMApiParSDT parm = Parm(context, "INS");
         // INS with site 1, catalog 9 and an empty role creates the role and a GAMPROROL row
         // linking it to product 3. The DSP call reads catalog 9 back into the link.
         new pnwapi054(context).execute(ref link, ref rol, ref parm);
         Assert.Equal("0:0", Err(parm));
         Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMPROROL] WHERE [GAMProRolProId] = 3 AND [GAMProRolRolId] = @p0", rol.gxTpr_Gamrolid));

         SdtNWRolWebSDT back = new SdtNWRolWebSDT(context);
         back.gxTpr_Nwrolwebsiteid = 1;
         back.gxTpr_Nwrolid = rol.gxTpr_Gamrolid;
         rol = new SdtGAMRolSDT(context);
         parm = Parm(context, "DSP");
         new pnwapi054(context).execute(ref back, ref rol, ref parm);
         Assert.Equal(9, back.gxTpr_Nwrolctlgid);
         context.CloseConnections();
      }

      [Fact]
      public void UserRolesListTheInheritedRolesOnce()
      {
         // User 5 holds roles 3 (order 1) and 4 (order 2). Role 3 has child 6, and 6 has child 4.
         // With inherited roles and order-field ordering, the list is "3;6;4;": 4 appears once
         // although the user holds it directly and also through 6.
         TestDb.Exec("INSERT INTO [GAMROL] ([GAMRepId], [GAMRolId]) VALUES (1, 3), (1, 4), (1, 6)");
         TestDb.Exec("INSERT INTO [GAMUSRMEMROL] ([GAMRepId], [GAMUsrMemRolUsrId], [GAMUsrMemRolRolId], [GAMUsrMemRolOrd]) VALUES (1, 5, 3, 1), (1, 5, 4, 2)");
         TestDb.Exec("INSERT INTO [GAMROLMEMROL] ([GAMRepId], [GAMRolMemRolParRolId], [GAMRolMemRolChlRolId]) VALUES (1, 3, 6), (1, 6, 4)");
         GxContext context = TestDb.NewContext();
         SdtGAMLstParSDT lst = new SdtGAMLstParSDT(context);
         lst.gxTpr_Gamrepid = 1;
         SdtGAMLstUsrRolParSDT par = new SdtGAMLstUsrRolParSDT(context);
         par.gxTpr_Gamusrid = 5;
         par.gxTpr_Listinheritedroles = 1;
         par.gxTpr_Orderbyorderfield = 1;
         IGxCollection roles;
         new pgamlstusrrol(context).execute(ref lst, ref par, out roles);
         string ids = "";
         foreach (SdtGAMRolSDT r in roles)
            ids += r.gxTpr_Gamrolid + ";";
         Assert.Equal("3;6;4;", ids);
         context.CloseConnections();
      }

      /// <summary>The active language and the environment names that a new program's environments take.</summary>
      static void SeedEnvironmentNames()
      {
         // English is the active default language. Labels under PGAMAPIPRO give the two
         // environment names, so a program insert makes two GAMPROENV rows.
         TestDb.Exec("INSERT INTO [NWSYSTEMPARAMETERSLNG] ([NWParmId], [NWLngId], [NWParmLngActivate], [NWParmLngDefault]) VALUES (1, 'eng', 'Y', 1)");
         TestDb.Exec("INSERT INTO [NWLABELSLNG] ([NWLblObjIdPrinc], [NWLblContIdPrinc], [NWLngId], [NWLblDsc]) VALUES ('PGAMAPIPRO', 'GAMPROENVNAMEDEV', 'eng', 'Development'), ('PGAMAPIPRO', 'GAMPROENVNAMEPRO', 'eng', 'Production')");
      }

      [Fact]
      public void ProgramIsInsertedAndReadBackAndItsPermissionDeniesFirst()
      {
         SeedEnvironmentNames();
         GxContext context = LoggedIn(3);
         SdtGAMProSDT pro = new SdtGAMProSDT(context);
         pro.gxTpr_Gamprocoproname = "Intranet";
         pro.gxTpr_Gamprocoprover = "1.0";
         SdtGAMApiParSDT parm = Parm(context, "INS");
         // INS without a language item answers 1:39. With an 'eng' item it succeeds and makes two
         // environments. DSP then returns the version, and the name from Gamprocoproname comes
         // back in the language item.
         new pgamapipro(context).execute(ref pro, new SdtGAMProParSDT(context), ref parm);
         Assert.Equal("1:39", Err(parm));
         SdtGAMProSDT_GAMProLngItem lng = new SdtGAMProSDT_GAMProLngItem(context);
         lng.gxTpr_Gamprolngid = "eng";
         pro.gxTpr_Gamprolng.Add(lng, 0);
         parm = Parm(context, "INS");
         new pgamapipro(context).execute(ref pro, new SdtGAMProParSDT(context), ref parm);
         Assert.Equal("0:0", Err(parm));
         Assert.Equal(2L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMPROENV]"));
         SdtGAMProSDT back = new SdtGAMProSDT(context);
         back.gxTpr_Gamproid = pro.gxTpr_Gamproid;
         parm = Parm(context, "DSP");
         new pgamapipro(context).execute(ref back, new SdtGAMProParSDT(context), ref parm);
         Assert.Equal("1.0", back.gxTpr_Gamprocoprover);
         Assert.Equal("Intranet", ((SdtGAMProSDT_GAMProLngItem)back.gxTpr_Gamprolng.Item(1)).gxTpr_Gamproname);
         context.CloseConnections();

         // Role 3 allows ('A') program 7 and role 4 denies ('D') it. Holding both roles answers D.
         // Program 8 has no row and answers N.
         TestDb.Exec("INSERT INTO [GAMROLPROPRM] ([GAMRepId], [GAMRolId], [GAMProId], [GAMRolProPrm]) VALUES (1, 3, 7, 'A'), (1, 4, 7, 'D')");
         Assert.Equal("A", Permission(LoggedIn(3), 7));
         Assert.Equal("D", Permission(LoggedIn(3, 4), 7));
         Assert.Equal("N", Permission(LoggedIn(3), 8));
      }

      [Fact]
      public void StoredActionIsShownWhereARoleAllowsItAndAMissingOneIsNot()
      {
         SeedEnvironmentNames();
         GxContext context = LoggedIn(3);
         SdtGAMProSDT pro = new SdtGAMProSDT(context);
         pro.gxTpr_Gamprocoproname = "Intranet";
         pro.gxTpr_Gamprocoprover = "1.0";
         SdtGAMProSDT_GAMProLngItem proLng = new SdtGAMProSDT_GAMProLngItem(context);
         proLng.gxTpr_Gamprolngid = "eng";
         pro.gxTpr_Gamprolng.Add(proLng, 0);
         SdtGAMApiParSDT parm = Parm(context, "INS");
         new pgamapipro(context).execute(ref pro, new SdtGAMProParSDT(context), ref parm);
         Assert.Equal("0:0", Err(parm));
         SdtGAMProActSDT act = new SdtGAMProActSDT(context);
         act.gxTpr_Gamproid = pro.gxTpr_Gamproid;
         act.gxTpr_Gamproactname = "Edit";
         act.gxTpr_Gamproacttyp = "PgmNam";
         // The action's current environment is the lowest environment id, one of those the program
         // insert created.
         act.gxTpr_Gamproactcurenvid = Convert.ToInt32(TestDb.Scalar("SELECT MIN([GAMProEnvId]) FROM [GAMPROENV]"));
         SdtGAMProActSDT_GAMProActLngItem actLng = new SdtGAMProActSDT_GAMProActLngItem(context);
         actLng.gxTpr_Gamproactlngid = "eng";
         actLng.gxTpr_Gamproactdsc = "Edit";
         act.gxTpr_Gamproactlng.Add(actLng, 0);
         SdtGAMProActParSDT actPar = new SdtGAMProActParSDT(context);
         parm = Parm(context, "INS");
         new pgamapiproact(context).execute(ref act, ref actPar, ref parm);
         Assert.Equal("0:0", Err(parm));
         context.CloseConnections();
         // The permission row lets role 3 use the stored action, so Shown answers 1. The next
         // action id has no action and answers 0.
         TestDb.Exec("INSERT INTO [GAMROLPROACTPRM] ([GAMRepId], [GAMRolId], [GAMProId], [GAMProActId], [GAMRolProActPrm]) VALUES (1, 3, @p0, @p1, 'A')", pro.gxTpr_Gamproid, act.gxTpr_Gamproactid);

         Assert.Equal(1, Shown(pro.gxTpr_Gamproid, act.gxTpr_Gamproactid));
         Assert.Equal(0, Shown(pro.gxTpr_Gamproid, act.gxTpr_Gamproactid + 1));
      }

      /// <summary>pgamchkdspproact's answer for role 3, in any environment from the first on.</summary>
      static short Shown(int proId, long actId)
      {
         GxContext context = LoggedIn(3);
         SdtGAMProEnvFilterSDT filter = new SdtGAMProEnvFilterSDT(context);
         // The filter asks for environment type 2. No workflow execution flag is set, and tasks
         // starts null.
         filter.gxTpr_Filterenvtype = 2;
         short wfExe = 0, ok;
         IGxCollection tasks = null;
         SdtGAMApiParSDT parm = Parm(context, "");
         new pgamchkdspproact(context).execute(proId, actId, ref filter, ref wfExe, ref tasks, ref parm, out ok);
         context.CloseConnections();
         return ok;
      }

      static string Permission(GxContext context, int proId)
      {
         SdtGAMApiParSDT parm = Parm(context, "");
         string permission;
         // The out value is the permission letter for the roles in the context's session. The
         // context is closed before returning.
         new pgamsecrolpro(context).execute(proId, ref parm, out permission);
         context.CloseConnections();
         return permission;
      }

      [Fact]
      public void RepositoryPropertiesAndNumbersStartOnFirstUse()
      {
         string val;
         // In a fresh database, GAMRepMaxUsers reads as "0". pgamretrepdata returns "NAME" as the
         // user id kind, and GAMRepMaxUsers as the first property, compared trimmed.
         new pgamretrepprop().execute(1, "GAMRepMaxUsers", 1, out val);
         Assert.Equal("0", val);
         SdtGAMRetRepDataSDT data = new SdtGAMRetRepDataSDT(TestDb.NewContext());
         data.gxTpr_Gamrepid = 1;
         new pgamretrepdata().execute(ref data);
         Assert.Equal("NAME", data.gxTpr_Gamrepusrid);
         SdtGAMRetRepDataSDT_GAMRepPropItem prop = (SdtGAMRetRepDataSDT_GAMRepPropItem)data.gxTpr_Gamrepprop.Item(1);
         Assert.Equal("GAMRepMaxUsers", prop.gxTpr_Gamreppropid.Trim());
         Assert.Equal("0", prop.gxTpr_Gamreppropval);

         int rep = 1, pro = 2;
         string numId = "Invoice";
         long num = 0;
         // The counter for repository 1, program 2 and name "Invoice" starts at 1 and then gives
         // 2. num is overwritten through the ref argument on each call.
         new pgamretpronumid().execute(ref rep, ref pro, ref numId, ref num);
         Assert.Equal(1L, num);
         new pgamretpronumid().execute(ref rep, ref pro, ref numId, ref num);
         Assert.Equal(2L, num);
      }
   }
}

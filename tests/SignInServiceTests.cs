/*
 * Checks logins when repository 1 signs users in through an external service. The constructor
 * switches authentication to EXT and stores the service's host, port, name, method, namespace,
 * SOAP action and function as repository properties. It also maps the external role EDITORS to
 * role 7 and registers bob with the service object. Each login goes out to that service, and the
 * tests read the GAMUSR and GAMUSRMEMROL rows it leaves behind.
 */
using System;
using com.jalnora.gxportal;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>Logins (pgamsecses, through pgamusrpwdval) with the repository set to external sign-in, against the sign-in stand-in; a second login updates the user.</summary>
   public class SignInServiceTests : IDisposable
   {
      readonly GxContext context;
      /// <summary>
      /// Created with the instance, so its Port is known before the constructor stores it as a
      /// property; Dispose shuts it down after the context.
      /// </summary>
      readonly SignInServiceStandIn service = new SignInServiceStandIn();

      public SignInServiceTests()
      {
         TestDb.Create();
         Gam.Repository();
         // Overrides only the authentication type from Gam.Repository, so the session type stays
         // GAM.
         TestDb.Exec("UPDATE [GAMREP] SET [GAMRepAutTyp]=@p0 WHERE [GAMRepId]=1", Crypto.Encrypt64("EXT", Gam.Key));
         Gam.Property("GAMRepExtSecVersion", "GAM10");
         Gam.Property("GAMRepExtSecHost", "127.0.0.1");
         Gam.Property("GAMRepExtSecPort", service.Port.ToString());
         Gam.Property("GAMRepExtSecName", "agamwslogin.aspx");
         Gam.Property("GAMRepExtSecMethod", "Execute");
         Gam.Property("GAMRepExtSecNameSpc", "http://portal.example/");
         Gam.Property("GAMRepExtSecSOAPAct", "http://portal.example/action/AGAMWSLOGIN.Execute");
         Gam.Property("GAMRepExtSecFunction", "AUTHANDROLES");
         // Role 7 carries the external id EDITORS, the role the service gives bob, so his login
         // can be linked to role 7.
         TestDb.Exec("INSERT INTO [GAMROL] ([GAMRepId], [GAMRolId], [GAMRolExtId], [GAMRolTyp]) VALUES (1, 7, 'EDITORS', 0)");
         service.AddUser("bob", "Outside1", "E-42", "Bob", "Stone", "bob@example.com", "EDITORS");
         context = TestDb.NewContext();
      }

      public void Dispose()
      {
         context.CloseConnections();
         service.Dispose();
      }

      static object UserColumn(string column)
      {
         // Finds the user by bob's external id E-42, because the local id only exists once a login
         // creates the user. It returns null when there is no such user.
         return TestDb.Scalar("SELECT [" + column + "] FROM [GAMUSR] WHERE [GAMRepId] = 1 AND [GAMUsrExtId] = 'E-42'");
      }

      [Fact]
      public void RightPasswordLogsInAndCreatesTheUserAndRolesFromTheAnswer()
      {
         Assert.Equal(0, Gam.Login(context, "bob", "Outside1").gxTpr_Gamerr);
         long id = Convert.ToInt64(UserColumn("GAMUsrId"));
         Assert.Equal(id, Gam.Current(context).gxTpr_Gamusrid);
         Assert.Equal("bob", UserColumn("GAMUsrName").ToString().Trim(), ignoreCase: true);
         Assert.Equal("bob@example.com", UserColumn("GAMUsrEMail").ToString().Trim());
         // The first name is stored encrypted with the repository key, unlike the name and e-mail,
         // so it is decrypted before comparing.
         Assert.Equal("Bob", Crypto.Decrypt64(UserColumn("GAMUsrFirstName").ToString(), Gam.Key).Trim());
         Assert.Equal(7L, TestDb.Scalar("SELECT [GAMUsrMemRolRolId] FROM [GAMUSRMEMROL] WHERE [GAMRepId] = 1 AND [GAMUsrMemRolUsrId] = @p0", id));
         // A second successful login must still leave one row for E-42, so it updates the existing
         // user rather than adding one.
         Assert.Equal(0, Gam.Login(context, "bob", "Outside1").gxTpr_Gamerr);
         Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM [GAMUSR] WHERE [GAMUsrExtId] = 'E-42'"));
      }

      [Fact]
      public void WrongPasswordOrUnknownUserIsRefused()
      {
         SdtGAMErrSDT err = Gam.Login(context, "bob", "wrong");
         Assert.Equal(1, err.gxTpr_Gamerr);
         Assert.Equal(22, err.gxTpr_Gamerrid);
         Assert.Equal(21, Gam.Login(context, "nobody", "Outside1").gxTpr_Gamerrid);
         // Neither refusal creates a local user, and the session stays anonymous.
         Assert.Null(UserColumn("GAMUsrId"));
         Assert.Equal(1, Gam.Current(context).gxTpr_Gamusranonymous);
      }
   }
}

/*
 * Starts the portal's web program as a real server and tests its login box API over HTTP. WebHost
 * makes a temporary run folder and copies web.config into it with the DataStore.Default.File value
 * pointing at the tests' database. It links in the built bin folder, the start script and
 * nginx.conf, starts the servers on two free ports, and polls until the login API page answers.
 * Its Dispose kills both servers by their pid files and deletes the folder. LoginApiTests shares
 * one WebHost per class and rebuilds the database and user ann before each test. Its requests
 * share one cookie container, so the session carries from call to call, and results are checked in
 * the JSON answer and in the GAM tables.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using GeneXus.Data.NTier;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>
   /// The web host as web/start runs it (built program in web/bin), on free ports, in a run folder of its own whose
   /// web.config names the tests' database; both servers are stopped at the end.
   /// </summary>
   public sealed class WebHost : IDisposable
   {
      public readonly string Url;
      /// <summary>
      /// The temporary run folder. It holds app/web.config, the links and the pid files the servers
      /// write, and Dispose deletes it.
      /// </summary>
      readonly string run;

      /// <summary>
      /// Binding to port 0 lets the operating system pick an unused loopback port. The listener is
      /// stopped before the number is returned, so the server binds the port later.
      /// </summary>
      public static int FreePort()
      {
         TcpListener l = new TcpListener(IPAddress.Loopback, 0);
         l.Start();
         int port = ((IPEndPoint)l.LocalEndpoint).Port;
         l.Stop();
         return port;
      }

      static void Bash(string script, params string[] args)
      {
         // bash -c receives the script in single quotes, and each argument in double quotes after
         // a "bash" placeholder for $0, so the script reads them as $1, $2 and so on. Scripts
         // given here use only double quotes inside, because a single quote would close the
         // wrapping.
         ProcessStartInfo psi = new ProcessStartInfo("bash", "-c '" + script + "' bash \"" + string.Join("\" \"", args) + "\"");
         psi.UseShellExecute = false;
         psi.RedirectStandardOutput = true;
         using (Process p = Process.Start(psi))
         {
            // The output is read to the end before WaitForExit so a full pipe cannot stall the
            // child. The text itself is discarded.
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
         }
      }

      public WebHost()
      {
         TestDb.Create();
         string web = Path.Combine(TestDb.Root, "web");
         string config = File.ReadAllText(Path.Combine(web, "web.config"));
         // The folder name is the temp path plus "gxportal-tests-" and the first 8 hex digits of a
         // new GUID, so two hosts never share pid files.
         run = Path.Combine(Path.GetTempPath(), "gxportal-tests-" + Guid.NewGuid().ToString("N").Substring(0, 8));
         string app = Path.Combine(run, "app");
         Directory.CreateDirectory(app);
         // The regex keeps everything up to the opening quote of value and replaces the old path
         // up to the closing quote. For example, value="old.db" becomes value="<tests' database
         // file>", and the rest of the config is copied as it was.
         File.WriteAllText(Path.Combine(app, "web.config"),
            Regex.Replace(config, "(key=\"DataStore.Default.File\" value=\")[^\"]*", "${1}" + DataStoreUtil.DatabaseFile()));
         // This is the web port. The second FreePort call, among the arguments below, gives the
         // FastCGI port.
         int port = FreePort();
         // Links bin, start and nginx.conf from web ($1) into app ($2), then runs app/start with
         // WEB_PORT, WEB_FCGI_PORT and WEB_RUN taken from $3, $4 and $5.
         Bash("for f in bin start nginx.conf; do ln -s \"$1/$f\" \"$2/$f\"; done && " +
              "WEB_PORT=$3 WEB_FCGI_PORT=$4 WEB_RUN=\"$5\" \"$2/start\"", web, app, port.ToString(), FreePort().ToString(), run);
         Url = "http://127.0.0.1:" + port + "/";
         // Polls every 500 ms for up to 90 s, and the loop is left only by a GET that succeeds. A
         // WebException covers both refused connections and error statuses. Past the deadline, the
         // servers are stopped and the folder removed before the exception is rethrown.
         for (DateTime end = DateTime.Now.AddSeconds(90); ; System.Threading.Thread.Sleep(500))
         {
            try { Get("agxportletloginapi.aspx", new CookieContainer()); break; }
            catch (WebException) { if (DateTime.Now > end) { Dispose(); throw; } }
         }
      }

      /// <summary>The answer's body; the cookies of the session go with the request and come back in the container.</summary>
      public string Get(string path, CookieContainer cookies)
      {
         // The same container is sent with the request and updated from the answer, so passing one
         // container across calls keeps one session.
         HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url + path);
         request.CookieContainer = cookies;
         // The timeout is 60 s. A non-success status makes GetResponse throw a WebException.
         request.Timeout = 60000;
         using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
         using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            return reader.ReadToEnd();
      }

      public void Dispose()
      {
         // Kills the FastCGI server, then nginx, with the pid read from each file in the run
         // folder. A pid file that does not exist is skipped.
         foreach (string pid in new[] { "fastcgi.pid", "nginx.pid" })
         {
            string file = Path.Combine(run, pid);
            if (File.Exists(file))
               Process.Start("kill", File.ReadAllText(file).Trim()).WaitForExit();
         }
         // Waits up to 50 × 0.2 s = 10 s for nginx.pid to disappear, then deletes the run folder
         // whether or not it has.
         Bash("for i in $(seq 50); do [ -e \"$1/nginx.pid\" ] || break; sleep 0.2; done; rm -rf \"$1\"", run);   // nginx removes its pid file on exit
      }
   }

   /// <summary>The login box API, agxportletloginapi.aspx, as the web host runs it.</summary>
   public class LoginApiTests : IClassFixture<WebHost>
   {
      readonly WebHost host;
      /// <summary>
      /// A new cookie container for each test instance, so each test starts without a session.
      /// </summary>
      readonly CookieContainer browser = new CookieContainer();
      /// <summary>
      /// The id that Gam.AddUser gave user ann, used to look up her session rows.
      /// </summary>
      readonly long ann;

      /// <summary>
      /// Runs before each test: a fresh database, the GAM repository, and user ann with password
      /// Secret12. The context is closed before the server is called.
      /// </summary>
      public LoginApiTests(WebHost host)
      {
         this.host = host;
         TestDb.Create();
         Gam.Repository();
         var context = TestDb.NewContext();
         ann = Gam.AddUser(context, "ann", "Secret12");
         context.CloseConnections();
      }

      string Api(string query)
      {
         return host.Get("agxportletloginapi.aspx?" + query, browser);
      }

      static object SessionOf(long user, string column)
      {
         // The column name is placed between brackets in the SQL. Callers pass only fixed names.
         // The query reads ann's session row in repository 1.
         return TestDb.Scalar("SELECT [" + column + "] FROM [GAMUSRSES] WHERE [GAMRepId] = 1 AND [GAMUsrSesUsrId] = @p0", user);
      }

      [Fact]
      public void GoodLoginAnswersSuccessAndOpensTheSessionThatLogoutEnds()
      {
         // action=1 logs in. Success answers Action 1 with an empty Link and Message and Lock 0,
         // and sets the ASP.NET session cookie.
         Assert.Equal("{\"Action\":1,\"Link\":\"\",\"Lock\":0,\"Message\":\"\"}", Api("action=1&user=ann&password=Secret12&site=1"));
         Assert.NotNull(browser.GetCookies(new Uri(host.Url))["ASP.NET_SessionId"]);
         Assert.Equal("A", SessionOf(ann, "GAMUsrSesSts"));
         Assert.Equal(1753, Convert.ToDateTime(SessionOf(ann, "GAMUsrSesEndDate")).Year);   // the empty date

         // action=2 logs out using the same cookie. The end date then changes from the empty date
         // to a real one, checked as a year after 2000.
         Assert.Equal("{\"Action\":1,\"Link\":\"\",\"Lock\":0,\"Message\":\"\"}", Api("action=2&site=1"));
         Assert.True(Convert.ToDateTime(SessionOf(ann, "GAMUsrSesEndDate")).Year > 2000);
      }

      /// <summary>The login box's texts are properties of its page instance (page 5, instance 7) in the page's language.</summary>
      const string Box = "&site=1&page=5&sectorInstance=7&language=eng";

      /// <summary>
      /// Inserts the 'eng' value of a property for site 1, page 5, instance 7, the instance that
      /// Box names in the request.
      /// </summary>
      static void Text(string property, string text)
      {
         TestDb.Exec("INSERT INTO [NMPAGEINSTWCPROPERTYLNG] ([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NWLngId], [NMInstPropValueLng]) VALUES (1, 5, 7, @p0, 'eng', @p1)", property, text);
      }

      [Fact]
      public void WrongPasswordAnswersTheErrorAndCountsTheAttemptUntilTheUserIsBlocked()
      {
         // With the lock set at 2 attempts, the first wrong password answers the invalid-password
         // text and counts 1. The second answers the blocked text and counts 2. After that, even
         // the right password gets the blocked text. The attempt row stores the login in upper
         // case, 'ANN'.
         Gam.Property("GAMRepAttToLockUser", "2");
         Text("msgtextinvalidpassword", "Wrong password");
         Text("msgtextlockeduser", "User blocked");

         Assert.Equal("{\"Action\":3,\"Link\":\"\",\"Lock\":0,\"Message\":\"Wrong password\"}", Api("action=1&user=ann&password=wrong" + Box));
         Assert.Equal(1L, TestDb.Scalar("SELECT [GAMUsrSesAttQtyLog] FROM [GAMUSRSESATT] WHERE [GAMUsrSesAttUsrLog] = 'ANN'"));
         Assert.Equal("{\"Action\":3,\"Link\":\"\",\"Lock\":0,\"Message\":\"User blocked\"}", Api("action=1&user=ann&password=wrong" + Box));
         Assert.Equal(2L, TestDb.Scalar("SELECT [GAMUsrSesAttQtyLog] FROM [GAMUSRSESATT] WHERE [GAMUsrSesAttUsrLog] = 'ANN'"));
         Assert.Equal("{\"Action\":3,\"Link\":\"\",\"Lock\":0,\"Message\":\"User blocked\"}", Api("action=1&user=ann&password=Secret12" + Box));
      }

      [Fact]
      public void ForgottenPasswordMailsANewPasswordThatLogsIn()
      {
         Text("msgtextemptyuser", "Enter your user");
         Text("msgtextpasswordsent", "Password sent");
         using (SmtpSink sink = new SmtpSink())
         {
            // Points site 1's SMTP server at the sink. A request without a user answers the
            // empty-user text, and the request with ann answers the sent text. Assert.Single then
            // checks that only the second request produced a message.
            MailTests.Site(1, sink.Port);
            Assert.Equal("{\"Action\":3,\"Link\":\"\",\"Lock\":0,\"Message\":\"Enter your user\"}", Api("action=3" + Box));
            Assert.Equal("{\"Action\":3,\"Link\":\"\",\"Lock\":0,\"Message\":\"Password sent\"}", Api("action=3&user=ann" + Box));
            string received = Assert.Single(sink.Messages);
            Assert.Contains("RCPT TO:<ann@example.com>", received);
            string body = MailTests.Body(received);   // "<user label>: ANN", "<password label>: <new password>"
            // The new password is the text after the last ": " in the body. It is escaped in the
            // query because it may hold URL-reserved characters.
            string password = body.Substring(body.LastIndexOf(": ", StringComparison.Ordinal) + 2);
            Assert.Equal("{\"Action\":1,\"Link\":\"\",\"Lock\":0,\"Message\":\"\"}", Api("action=1&user=ann&site=1&password=" + Uri.EscapeDataString(password)));
         }
      }
   }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using com.jalnora.gxportal;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Mail;
using Xunit;

namespace gxportal.Tests
{
   /// <summary>A small SMTP receiver on 127.0.0.1 that takes every message: its envelope lines and its text, one string each.</summary>
   public sealed class SmtpSink : IDisposable
   {
      /// <summary>
      /// Port 0 lets the operating system pick the port. Port reads it from the listener after
      /// Start.
      /// </summary>
      readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
      /// <summary>
      /// The serving thread adds to this list under a lock on the list itself. Each entry holds the
      /// envelope lines, then the message text, one line each.
      /// </summary>
      public readonly List<string> Messages = new List<string>();

      public SmtpSink()
      {
         listener.Start();
         // A background thread, so a sink that is still listening does not keep the test process
         // alive.
         new Thread(Serve) { IsBackground = true }.Start();
      }

      public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

      /// <summary>
      /// Clients are served one at a time, because the next AcceptTcpClient runs only after Talk
      /// returns. Dispose stops the listener, which makes AcceptTcpClient throw a SocketException
      /// and ends the loop.
      /// </summary>
      void Serve()
      {
         try
         {
            while (true)
               using (TcpClient client = listener.AcceptTcpClient())
                  try { Talk(client.GetStream()); }
                  catch (IOException) { }   // a client that only checks that the server answers
         }
         catch (SocketException) { }   // stopped
      }

      /// <summary>
      /// Greets with 220 and answers 250 to every command except DATA, including EHLO or HELO. DATA
      /// gets 354, then 250 once the lone "." line arrives.
      /// </summary>
      void Talk(NetworkStream stream)
      {
         StreamReader reader = new StreamReader(stream, Encoding.ASCII);
         StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
         StringBuilder mail = new StringBuilder();
         writer.WriteLine("220 sink");
         // The conversation ends on QUIT or when the client closes the stream and ReadLine returns
         // null.
         for (string line = reader.ReadLine(); line != null && !line.StartsWith("QUIT"); line = reader.ReadLine())
         {
            if (line.StartsWith("DATA"))
            {
               writer.WriteLine("354 go on");
               for (string text = reader.ReadLine(); text != "."; text = reader.ReadLine())
                  mail.AppendLine(text);
               // The buffer is cleared after each message, so a second message on the same
               // connection starts from its own MAIL line.
               lock (Messages) Messages.Add(mail.ToString());
               mail.Clear();
            }
            else if (line.StartsWith("MAIL") || line.StartsWith("RCPT"))
               mail.AppendLine(line);
            writer.WriteLine("250 ok");
         }
      }

      public void Dispose()
      {
         listener.Stop();
      }
   }

   /// <summary>The site's mail (pnwret056), the event log, the portal cache, and the alert mail of a blocked user.</summary>
   public class MailTests : IClassFixture<WebHost>, IDisposable
   {
      /// <summary>
      /// A new sink for each test instance, so Messages holds only that test's mail.
      /// </summary>
      readonly SmtpSink sink = new SmtpSink();
      readonly WebHost host;
      readonly GxContext context;

      public MailTests(WebHost host)
      {
         this.host = host;
         TestDb.Create();
         context = TestDb.NewContext();
      }

      public void Dispose()
      {
         context.CloseConnections();
         sink.Dispose();
      }

      /// <summary>A site that sends through the SMTP server at the port; the server's name is kept encrypted with the site's key.</summary>
      internal static void Site(int id, int port)
      {
         string key = Crypto.GetEncryptionKey();
         TestDb.Exec("INSERT OR REPLACE INTO [NMWEBSITE] ([NMWebSiteId], [NMWebSiteEncKey], [NMWebSiteSrvSMTP], [NMWebSitePortSMTP], [NMWebSiteSecSMTP], [NMWebSiteAutSMTP], [NMWebSiteMailTo], [NMWebSiteDomain], [NMWebSiteURLWebPages]) " +
            "VALUES (@p0, @p1, @p2, @p3, 0, 0, 'portal@example.com', 'Example Portal', @p4)", id, key, Crypto.Encrypt64("127.0.0.1", key), port, "http://portal.example");
      }

      /// <summary>The text of a received message (sent in base64).</summary>
      internal static string Body(string received)
      {
         // The text starts after the first empty line, where the headers end. Its lines are joined
         // and decoded from base64 as UTF-8. For example, "...Subject: Hello\n\nVGhlIGJvZHk=\n"
         // gives "The body". The "\n" separators assume the platform's newline, which AppendLine
         // uses in the sink.
         string body = received.Substring(received.IndexOf("\n\n", StringComparison.Ordinal) + 2);
         return Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\n", "")));
      }

      static string Send(IGxContext context, int site)
      {
         var mail = new GXMailMessage();
         mail.Subject = "Hello";
         mail.Text = "The body";
         mail.To.Add(new GXMailRecipient("Ann", "ann@example.com"));
         // The message starts as "not cleared", so a returned "" shows the procedure overwrote it
         // on success.
         string message = "not cleared";
         new pnwret056(context).execute(ref site, ref mail, ref message);
         return message;
      }

      [Fact]
      public void SiteMailGoesOutThroughTheSitesServerWithTheSitesSender()
      {
         Site(3, sink.Port);
         Assert.Equal("", Send(context, 3));
         string received = Assert.Single(sink.Messages);
         // The site's mail-to address becomes the envelope sender, and the recipient given to the
         // message becomes RCPT TO.
         Assert.StartsWith("MAIL FROM:<portal@example.com>\nRCPT TO:<ann@example.com>\n", received);
         Assert.Contains("\nFrom: \"Example Portal\" <portal@example.com>\n", received);
         Assert.Contains("\nSubject: Hello\n", received);
         Assert.Equal("The body", Body(received));
      }

      static object Log(string column, long id)
      {
         return TestDb.Scalar("SELECT [" + column + "] FROM [NWEVENTLOG] WHERE [NWEveLogId] = @p0", id);
      }

      [Fact]
      public void MailThatCannotGoOutIsReportedAndLeavesAnEventLogEntry()
      {
         // Site 4 has only an id and no SMTP server. Sending answers "SMTP configuration error"
         // and writes event log entry 1 for site 4 with the type, program, object and code checked
         // below.
         TestDb.Exec("INSERT INTO [NMWEBSITE] ([NMWebSiteId]) VALUES (4)");
         Assert.Equal("SMTP configuration error", Send(context, 4));
         Assert.Equal(4L, Log("NMWebSiteId", 1));
         Assert.Equal(3L, Log("NWEveLogType", 1));
         Assert.Equal("PNWRet056", Log("NWEveLogPgmName", 1));
         Assert.Equal("EMAIL", Log("NWEveLogObjId1", 1));
         Assert.Equal("7", Log("NWEveLogErrCode", 1));

         // Site 5 names a port where nothing listens. The answer starts with "SMTP login error: ",
         // a second log entry is written for site 5, and the sink receives nothing.
         Site(5, WebHost.FreePort());   // a port where nothing listens
         Assert.StartsWith("SMTP login error: ", Send(context, 5));
         Assert.Equal(5L, Log("NMWebSiteId", 2));
         Assert.Empty(sink.Messages);
      }

      [Fact]
      public void EventLogKeepsAnEntryOnlyWhereTheSiteGeneratesLogs()
      {
         // Both sites get an INS call. Only the entry for site 62, the site with GenLog 'Y', is
         // stored, so the count is 1 and the DSP call with id 1 and site 62 reads "Site 62" back.
         TestDb.Exec("INSERT INTO [NMWEBSITE] ([NMWebSiteId], [NMWebSiteGenLog]) VALUES (61, 'N'), (62, 'Y')");
         foreach (int site in new[] { 61, 62 })
         {
            var entry = new SdtGXPEventLogSDT(context);
            entry.gxTpr_Nmwebsiteid = site;
            entry.gxTpr_Nwevelogtype = 1;
            entry.gxTpr_Nwevelogpgmname = "Tests";
            entry.gxTpr_Nwevelogerrdsc = "Site " + site;
            var parm = new SdtGXPApiParmSDT(context);
            parm.gxTpr_Mode = "INS";
            new pnwapieventlog(context).execute(ref entry, ref parm);
         }
         Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM [NWEVENTLOG]"));
         var back = new SdtGXPEventLogSDT(context);
         back.gxTpr_Nwevelogid = 1;
         back.gxTpr_Nmwebsiteid = 62;
         var dsp = new SdtGXPApiParmSDT(context);
         dsp.gxTpr_Mode = "DSP";
         new pnwapieventlog(context).execute(ref back, ref dsp);
         Assert.Equal("Site 62", back.gxTpr_Nwevelogerrdsc.Trim());
      }

      [Fact]
      public void PortalCacheKeepsEachSitesData()
      {
         // Mode 2 stores the data for site 71 and mode 1 reads it back. The same got object is
         // then read for site 72, where nothing is stored. Its 0 shows the read replaced the
         // earlier 7 instead of leaving it.
         var data = new SdtGXPPortalCacheSDT(context);
         data.gxTpr_Gamrepid = 7;
         int site = 71;
         short mode = 2;
         new pnwapiportalcache(context).execute(ref site, ref mode, ref data);
         mode = 1;
         var got = new SdtGXPPortalCacheSDT(context);
         new pnwapiportalcache(context).execute(ref site, ref mode, ref got);
         Assert.Equal(7, got.gxTpr_Gamrepid);
         site = 72;
         new pnwapiportalcache(context).execute(ref site, ref mode, ref got);
         Assert.Equal(0, got.gxTpr_Gamrepid);
      }

      [Fact]
      public void UserBlockedAtTheLoginBoxGetsTheAlertMail()
      {
         Gam.Repository();
         Gam.Property("GAMRepAttToLockUser", "2");
         Gam.Property("GAMRepTimeToUnblock", "10");
         Gam.Property("GAMRepSecAdmEmail", "admin@example.com");
         var usr = new SdtGAMUsrSDT(context);
         usr.gxTpr_Gamrepid = 1;
         usr.gxTpr_Gamusrname = "ann";
         usr.gxTpr_Gamusremail = "ann@example.com";
         usr.gxTpr_Gamusrfrolngid = "eng";
         usr.gxTpr_Gamusrpwd = usr.gxTpr_Gamusrpwdconf = "Secret12";
         var par = new SdtGAMApiParSDT(context);
         par.gxTpr_Gammode = "INS";
         par.gxTpr_Gamcommit = 1;
         new pgamapiusr(context).execute(ref usr, ref par);
         context.CloseConnections();
         // Site 1 is the site at the host's address; the blocked user's texts are properties of its internal page's instance.
         Site(1, sink.Port);
         TestDb.Exec("UPDATE [NMWEBSITE] SET [NMWebSiteURLWebPages] = @p0 WHERE [NMWebSiteId] = 1", host.Url.TrimEnd('/'));
         TestDb.Exec("INSERT INTO [NMWEBSITEPROP] ([NMWebSiteId], [NMWebSitePropId], [NMWebSitePropVal]) VALUES (1, 'NMWebSitePropPagInt', '9'), (1, 'NMWebSitePropInstId', '4')");
         TestDb.Exec("INSERT INTO [NMPAGEINSTWCPROPERTY] ([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NMInstPropValue]) VALUES (1, 9, 4, 'usrblockusrfrontendrecemails', 'Yes')");
         TestDb.Exec("INSERT INTO [NMPAGEINSTWCPROPERTYLNG] ([NMWebSiteId], [NMPagId], [NMPagInstId], [NMInstPropId], [NWLngId], [NMInstPropValueLng]) VALUES " +
            "(1, 9, 4, 'usrblockemailsubject', 'eng', 'Your user is blocked'), (1, 9, 4, 'usrblockemailbodytop', 'eng', 'Too many failed logins.'), " +
            "(1, 9, 4, 'usrblockemailbodyiniunlock', 'eng', 'It is unblocked in'), (1, 9, 4, 'usrblockemailbodyfinunlock', 'eng', 'minutes.')");

         var browser = new System.Net.CookieContainer();
         // The first wrong attempt sends nothing. The second blocks ann and sends two mails, the
         // first to the administrator and the second to ann. The body joins the top text, CRLF,
         // "It is unblocked in", the 10 from GAMRepTimeToUnblock, and "minutes.".
         host.Get("agxportletloginapi.aspx?action=1&user=ann&password=wrong&site=1", browser);
         Assert.Empty(sink.Messages);
         host.Get("agxportletloginapi.aspx?action=1&user=ann&password=wrong&site=1", browser);
         Assert.Equal(2, sink.Messages.Count);
         Assert.Contains("RCPT TO:<admin@example.com>", sink.Messages[0]);
         string alert = sink.Messages[1];
         Assert.StartsWith("MAIL FROM:<portal@example.com>\nRCPT TO:<ann@example.com>\n", alert);
         Assert.Contains("\nSubject: Your user is blocked\n", alert);
         Assert.Equal("Too many failed logins.\r\nIt is unblocked in 10 minutes.", Body(alert));
      }
   }
}

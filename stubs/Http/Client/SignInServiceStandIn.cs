// Stand-in for the outside sign-in web service that pgamusrpwdval calls on external sign-in (version GAM10), answering from its own users.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace GeneXus.Http.Client
{
   /// <summary>
   /// A SOAP server on 127.0.0.1 at a free port, started and stopped by whoever uses it. It reads the login
   /// (GAMUsrLogin, GAMUsrPwd) from the request body and answers GAMWSLoginOutSDT inside
   /// GAMWSLogin.ExecuteResponse: WSStatus 1 with the user, 2 for an unknown user, 3 for a wrong password.
   /// </summary>
   public sealed class SignInServiceStandIn : IDisposable
   {
      class User
      {
         public string Password, Code, FirstName, LastName, EMail;
         public string[] Roles;
      }

      readonly ConcurrentDictionary<string, User> users = new ConcurrentDictionary<string, User>(StringComparer.OrdinalIgnoreCase);
      readonly HttpListener listener = new HttpListener();
      readonly Thread thread;

      public int Port { get; private set; }

      public SignInServiceStandIn()
      {
         TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
         probe.Start();
         Port = ((IPEndPoint)probe.LocalEndpoint).Port;
         probe.Stop();
         listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
         listener.Start();
         thread = new Thread(Serve) { IsBackground = true };
         thread.Start();
      }

      public void AddUser(string login, string password, string code, string firstName, string lastName, string email, params string[] roles)
      {
         users[login] = new User { Password = password, Code = code, FirstName = firstName, LastName = lastName, EMail = email, Roles = roles };
      }

      void Serve()
      {
         while (listener.IsListening)
         {
            HttpListenerContext c;
            try { c = listener.GetContext(); }
            catch (Exception) { return; }
            string body;
            using (StreamReader r = new StreamReader(c.Request.InputStream, Encoding.UTF8))
               body = r.ReadToEnd();
            byte[] answer = Encoding.UTF8.GetBytes(Answer(body));
            c.Response.ContentType = "text/xml; charset=utf-8";
            c.Response.ContentLength64 = answer.Length;
            c.Response.OutputStream.Write(answer, 0, answer.Length);
            c.Response.Close();
         }
      }

      string Answer(string request)
      {
         XDocument doc = XDocument.Parse(request);
         Func<string, string> field = name => doc.Descendants().Where(e => string.Equals(e.Name.LocalName, name, StringComparison.OrdinalIgnoreCase)).Select(e => e.Value).FirstOrDefault() ?? "";
         User u;
         int status = !users.TryGetValue(field("GAMUsrLogin"), out u) ? 2 : u.Password != field("GAMUsrPwd") ? 3 : 1;
         XElement user = new XElement("User");
         if (status == 1)
            user.Add(new XElement("Code", u.Code), new XElement("FirstName", u.FirstName), new XElement("LastName", u.LastName), new XElement("EMail", u.EMail),
               new XElement("Roles", u.Roles.Select(r => new XElement("RoleItem", new XElement("RoleCode", r)))));
         XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
         XElement result = new XElement("Gamwsloginout", new XElement("WSVersion", "1.0"), new XElement("WSStatus", status),
            new XElement("WSMessage", status == 1 ? "" : status == 2 ? "Unknown user" : "Wrong password"), user);
         return new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "SOAP-ENV", soap.NamespaceName),
            new XElement(soap + "Body", new XElement("GAMWSLogin.ExecuteResponse", result))).ToString(SaveOptions.DisableFormatting);
      }

      public void Dispose()
      {
         listener.Stop();
         listener.Close();
         thread.Join(2000);
      }
   }
}

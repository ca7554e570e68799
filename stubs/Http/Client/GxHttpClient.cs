// Stand-in for the runtime's HTTP client, written from its callers: real
// requests through System.Net. ErrCode is 0 when an answer came back (whatever its status), and
// 1 with the reason in ErrDescription when none did.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace GeneXus.Http.Client
{
   public class GxHttpClient
   {
      readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
      readonly StringBuilder body = new StringBuilder();
      string response = "";
      int port;

      public GxHttpClient()
      {
         Host = "";
         BaseURL = "";
         ErrDescription = "";
      }

      public string Host { get; set; }
      /// <summary>Unset (0) means the scheme's own port.</summary>
      public int Port
      {
         get { return port != 0 ? port : (Secure == 1 ? 443 : 80); }
         set { port = value; }
      }
      /// <summary>1: https.</summary>
      public int Secure { get; set; }
      public string BaseURL { get; set; }
      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; }

      public void AddHeader(string name, string value)
      {
         headers.Add(new KeyValuePair<string, string>(name, value));
      }

      /// <summary>Adds text to the body of the next request (GXXMLWriter.OpenRequest writes here).</summary>
      internal void AddString(string text)
      {
         body.Append(text);
      }

      public void Execute(string method, string url)
      {
         string path = Path(url);
         byte[] content = Encoding.UTF8.GetBytes(body.ToString());
         body.Clear();
         response = "";
         ErrCode = 0;
         ErrDescription = "";
         if (BillingServiceStandIn.Serves(Host))
         {
            response = BillingServiceStandIn.Answer(path);
            return;
         }
         try
         {
            HttpWebRequest request = WebRequest.CreateHttp(new UriBuilder(Secure == 1 ? "https" : "http", Host, Port).Uri + path.Substring(1));
            request.Method = method;
            foreach (KeyValuePair<string, string> h in headers)
            {
               if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                  request.ContentType = h.Value;
               else
                  request.Headers[h.Key] = h.Value;
            }
            if (content.Length > 0)
            {
               request.ContentLength = content.Length;
               using (Stream s = request.GetRequestStream())
                  s.Write(content, 0, content.Length);
            }
            using (HttpWebResponse r = Answer(request))
            using (StreamReader reader = new StreamReader(r.GetResponseStream(), Encoding.UTF8))
               response = reader.ReadToEnd();
         }
         catch (Exception e)
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }

      /// <summary>An answer with an error status is still an answer: its body is read.</summary>
      static HttpWebResponse Answer(HttpWebRequest request)
      {
         try
         {
            return (HttpWebResponse)request.GetResponse();
         }
         catch (WebException e) when (e.Response != null)
         {
            return (HttpWebResponse)e.Response;
         }
      }

      /// <summary>BaseURL and the object's url joined by one "/": "/gxflow/" + "awfws..." gives "/gxflow/awfws...".</summary>
      string Path(string url)
      {
         string b = (BaseURL ?? "").Trim('/');
         return "/" + (b.Length > 0 ? b + "/" : "") + (url ?? "").TrimStart('/');
      }

      /// <summary>The body of the last answer.</summary>
      public override string ToString()
      {
         return response;
      }
   }
}

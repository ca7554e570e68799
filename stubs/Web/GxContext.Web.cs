// Stand-in for the runtime's execution context: its web members, written from their callers. A context
// made inside an ASP.NET request works on that request (HttpContext.Current); without one, the request
// members answer empty, and cookies, session values and the output are kept in the context.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      HttpContext HttpContext { get; }
      GxHttpResponse GX_webresponse { get; }
      HttpAjaxContext httpAjaxContext { get; }
      msglist GX_msglist { get; set; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      bool isAjaxRequest();
      void Redirect(string url);
      string getJSONResponse();
      void DispatchAjaxCommands();
      void WriteHtmlText(string text);
      void WriteHtmlTextNl(string text);
      void skipLines(int lines);
      void AddJavascriptSource(string file, string query);
      void CloseHtmlHeader();
      void SetWrapped(bool wrapped);
      bool isSmartDevice();
      int GetBrowserType();
      string GetRemoteAddress();
      string GetRequestMethod();
      string GetPhysicalPath();
      string GetCookie(string name);
      short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
   }

   public partial class GxContext
   {
      HttpContext httpContext;
      GxHttpResponse webResponse;
      HttpAjaxContext ajaxContext;
      msglist messages;
      readonly Dictionary<string, string> cookies = new Dictionary<string, string>();
      internal readonly Dictionary<string, string> SessionValues = new Dictionary<string, string>();
      readonly List<string> headerScripts = new List<string>();
      readonly HashSet<string> scripts = new HashSet<string>();

      /// <summary>The request this context works on: the one current when it is first asked for.</summary>
      public HttpContext HttpContext
      {
         get { return httpContext ?? (httpContext = System.Web.HttpContext.Current); }
         internal set { httpContext = value; }
      }

      internal HttpRequest Request { get { return HttpContext == null ? null : HttpContext.Request; } }

      public GxHttpResponse GX_webresponse { get { return webResponse ?? (webResponse = new GxHttpResponse(this)); } }
      public HttpAjaxContext httpAjaxContext { get { return ajaxContext ?? (ajaxContext = new HttpAjaxContext(this)); } }
      public msglist GX_msglist { get { return messages ?? (messages = new msglist()); } set { messages = value; } }

      string location = "";
      public string wjLoc { get { return location; } set { location = value ?? ""; } }
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }

      /// <summary>Set by a web component that answers the browser's ajax protocol (see GXWebComponent).</summary>
      internal bool AjaxRequest { get; set; }
      internal bool OutputEnabled = true;
      internal bool HtmlHeaderOpen;
      public bool Wrapped { get; private set; }

      public bool isAjaxRequest()
      {
         return AjaxRequest;
      }

      /// <summary>An ajax answer carries the address to the browser; otherwise the response redirects.</summary>
      public void Redirect(string url)
      {
         if (AjaxRequest)
            httpAjaxContext.Redirect(url);
         else if (HttpContext != null)
            HttpContext.Response.Redirect(url, false);
      }

      public string getJSONResponse()
      {
         return httpAjaxContext.ToJson();
      }

      /// <summary>Sends the ajax answer even when the page output is switched off.</summary>
      public void DispatchAjaxCommands()
      {
         RawWrite(getJSONResponse());
      }

      readonly System.Text.StringBuilder output = new System.Text.StringBuilder();

      /// <summary>The output of a context that has no request (a request's output is its response).</summary>
      public string OutputText { get { return output.ToString(); } }

      internal void RawWrite(string text)
      {
         if (HttpContext != null)
            HttpContext.Response.Write(text);
         else
            output.Append(text);
      }

      /// <summary>Page output: into the component being drawn for an ajax answer, else to the response unless switched off.</summary>
      public void WriteHtmlText(string text)
      {
         if (!httpAjaxContext.Capture(text) && OutputEnabled)
            RawWrite(text);
      }

      public void WriteHtmlTextNl(string text)
      {
         WriteHtmlText(text + "\n");
      }

      public void skipLines(int lines)
      {
         WriteHtmlText(new string('\n', Math.Max(lines, 0)));
      }

      /// <summary>Each script once; while the page head is open they wait for CloseHtmlHeader.</summary>
      public void AddJavascriptSource(string file, string query)
      {
         if (!FirstUse(file))
            return;
         string tag = "<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode(file + query) + "\"></script>";
         if (HtmlHeaderOpen)
            headerScripts.Add(tag);
         else
            WriteHtmlTextNl(tag);
      }

      /// <summary>True the first time a script or style sheet is named in this context.</summary>
      internal bool FirstUse(string resource)
      {
         return scripts.Add(resource);
      }

      public void CloseHtmlHeader()
      {
         foreach (string tag in headerScripts)
            WriteHtmlTextNl(tag);
         headerScripts.Clear();
         HtmlHeaderOpen = false;
         WriteHtmlTextNl("</head>");
      }

      public void SetWrapped(bool wrapped)
      {
         Wrapped = wrapped;
      }

      string UserAgent { get { return Request == null ? "" : Request.UserAgent ?? ""; } }

      public bool isSmartDevice()
      {
         string agent = UserAgent;
         return agent.Contains("Mobile") || agent.Contains("Android") || agent.Contains("iPhone") || agent.Contains("iPad");
      }

      /// <summary>The browser by its user agent: 1 Internet Explorer, 2 Firefox, 3 Chrome, 4 Safari, 5 Opera, 0 other or none.</summary>
      public int GetBrowserType()
      {
         string agent = UserAgent;
         if (agent.Contains("MSIE") || agent.Contains("Trident/")) return 1;
         if (agent.Contains("Firefox/")) return 2;
         if (agent.Contains("OPR/") || agent.Contains("Opera")) return 5;
         if (agent.Contains("Chrome/")) return 3;
         if (agent.Contains("Safari/")) return 4;
         return 0;
      }

      public string GetRemoteAddress()
      {
         return Request == null ? "" : Request.UserHostAddress ?? "";
      }

      public string GetRequestMethod()
      {
         return Request == null ? "" : Request.HttpMethod ?? "";
      }

      /// <summary>The application's folder, ending with the path separator. Without a request HttpRuntime is not touched:
      /// under Mono its first use outside a web host swaps the program's app settings for empty web ones.</summary>
      public string GetPhysicalPath()
      {
         string path = HttpContext != null ? HttpRuntime.AppDomainAppPath : AppDomain.CurrentDomain.BaseDirectory;
         return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
      }

      /// <summary>A cookie set through this context, else the request's; "" when there is none.</summary>
      public string GetCookie(string name)
      {
         string value;
         if (cookies.TryGetValue(name, out value))
            return value;
         HttpCookie cookie = Request == null ? null : Request.Cookies[name];
         return cookie == null ? "" : cookie.Value ?? "";
      }

      /// <summary>No expiry date (DateTime.MinValue) makes a session cookie; a past date removes it from the browser.</summary>
      public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
      {
         cookies[name] = expires != DateTime.MinValue && expires <= DateTime.Now ? "" : value ?? "";
         if (HttpContext != null)
         {
            HttpCookie cookie = new HttpCookie(name, value ?? "");
            cookie.Path = string.IsNullOrEmpty(path) ? "/" : path;
            if (expires != DateTime.MinValue) cookie.Expires = expires;
            if (!string.IsNullOrEmpty(domain)) cookie.Domain = domain;
            cookie.Secure = secure == 1;
            HttpContext.Response.Cookies.Add(cookie);
         }
         return 0;
      }
   }
}

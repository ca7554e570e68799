// Stand-in for the runtime's request and response objects, written from their
// callers: both work on the request of their context; without one the request answers empty values.
using System;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http.Server
{
   public class GxHttpRequest
   {
      readonly IGxContext context;

      public GxHttpRequest(IGxContext context)
      {
         this.context = context;
      }

      public HttpRequest Request
      {
         get { return context.HttpContext == null ? null : context.HttpContext.Request; }
      }

      /// <summary>A parameter of the query string or, failing that, of the posted form; "" when absent.</summary>
      public string GetValue(string name)
      {
         if (Request == null) return "";
         return Request.QueryString[name] ?? Request.Form[name] ?? "";
      }

      public string ServerHost { get { return Request == null ? "" : Request.Url.Host; } }
      public int ServerPort { get { return Request == null ? 0 : Request.Url.Port; } }
      public short Secure { get { return (short)(Request != null && Request.IsSecureConnection ? 1 : 0); } }

      /// <summary>The application's virtual folder, ending with "/".</summary>
      public string ScriptPath
      {
         get
         {
            if (Request == null) return "";
            string path = Request.ApplicationPath ?? "/";
            return path.EndsWith("/") ? path : path + "/";
         }
      }

      /// <summary>The requested object's address within the application folder, e.g. "hgxpc011.aspx".</summary>
      public string ScriptName
      {
         get
         {
            if (Request == null) return "";
            string file = Request.FilePath ?? "";
            string app = ScriptPath;
            return file.StartsWith(app) ? file.Substring(app.Length) : file.TrimStart('/');
         }
      }

      /// <summary>The query string without its "?".</summary>
      public string QueryString { get { return Request == null ? "" : Request.Url.Query.TrimStart('?'); } }

      public string Referrer
      {
         get { return Request == null || Request.UrlReferrer == null ? "" : Request.UrlReferrer.ToString(); }
      }
   }

   public class GxHttpResponse
   {
      readonly IGxContext context;

      public GxHttpResponse(IGxContext context)
      {
         this.context = context;
      }

      public void AppendHeader(string name, string value)
      {
         if (context.HttpContext == null) return;
         HttpResponse response = context.HttpContext.Response;
         if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
            response.ContentType = value;
         else
            response.AppendHeader(name, value);
      }

      /// <summary>Text of the answer: goes where the page output goes (GxContext.WriteHtmlText).</summary>
      public void AddString(string text)
      {
         context.WriteHtmlText(text);
      }
   }
}

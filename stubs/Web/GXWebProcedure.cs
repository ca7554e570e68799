// Stand-in for the runtime's web procedure, written from its caller: a procedure that
// ASP.NET runs as the handler of its address (web/web.config maps <object>.aspx to the class).
using System.Web;
using GeneXus.Application;
using GeneXus.Http;

namespace GeneXus.Procedure
{
   public abstract class GXWebProcedure : GXProcedure, IHttpHandler
   {
      WebParms parms;

      public abstract void webExecute();

      public bool IsReusable
      {
         get { return false; }
      }

      public void ProcessRequest(HttpContext httpContext)
      {
         ((GxContext)context).HttpContext = httpContext;
         try
         {
            webExecute();
         }
         finally
         {
            context.CloseConnections();   // what a failed request left uncommitted is rolled back
         }
      }

      /// <summary>The next of the parameters that the address gives after "?", comma separated; "" after the last.</summary>
      protected string GetNextPar()
      {
         return (parms ?? (parms = new WebParms(context))).Next();
      }
   }
}

namespace GeneXus.Http
{
   /// <summary>The positional parameters of a request: its query string split at the commas, each URL-decoded.</summary>
   internal class WebParms
   {
      readonly string[] parts;
      int next;

      internal WebParms(IGxContext context)
      {
         HttpRequest request = context.HttpContext == null ? null : context.HttpContext.Request;
         string query = request == null ? "" : request.Url.Query.TrimStart('?');
         parts = query.Length == 0 ? new string[0] : query.Split(',');
      }

      internal string Next()
      {
         return next < parts.Length ? HttpUtility.UrlDecode(parts[next++]) : "";
      }
   }
}

// Stand-in for the runtime's web session, written from its callers: the ASP.NET session
// of the context's request; without a request (or session) the values are kept in the context.
using System.Web.SessionState;
using GeneXus.Application;

namespace GeneXus.Http
{
   public class GxWebSession
   {
      readonly GxContext context;

      public GxWebSession(IGxContext context)
      {
         this.context = (GxContext)context;
      }

      HttpSessionState Session
      {
         get { return context.HttpContext == null ? null : context.HttpContext.Session; }
      }

      /// <summary>The value under the key; "" when there is none.</summary>
      public string Get(string key)
      {
         string value;
         if (Session != null)
            return (Session[key] as string) ?? "";
         return context.SessionValues.TryGetValue(key, out value) ? value : "";
      }

      public void Set(string key, string value)
      {
         if (Session != null)
            Session[key] = value;
         else
            context.SessionValues[key] = value;
      }

      public void Remove(string key)
      {
         if (Session != null)
            Session.Remove(key);
         else
            context.SessionValues.Remove(key);
      }

      /// <summary>Ends the session: its values are gone for this request and the next ones.</summary>
      public void Destroy()
      {
         if (Session != null)
         {
            Session.Clear();
            Session.Abandon();
         }
         else
            context.SessionValues.Clear();
      }
   }
}

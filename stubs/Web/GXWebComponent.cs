// Stand-in for the runtime's web component, written from its caller. A component is drawn
// inside a page by the page's calls (componentprepare, componentstart, componentdraw), or is run by
// ASP.NET as the handler of its address; an ajax call to it names its mode in a first parameter
// encrypted with the session's ajax key, which pages hand to the browser (SendAjaxEncryptionKey).
using System;
using System.Globalization;
using System.Reflection;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXWebComponent : IHttpHandler
   {
      /// <summary>The session value that holds the ajax key.</summary>
      public const string AjaxKeyName = "GX_AJAX_KEY";

      protected IGxContext context;
      protected bool IsMain;
      protected bool isStatic;
      WebParms parms;
      bool justCreated;
      bool urlCreated;
      bool ajaxCallMode;
      bool ajaxCallDecrypted;

      public abstract void initialize();
      protected abstract void createObjects();
      public abstract void webExecute();
      public abstract void SetPrefix(string sPPrefix);
      public abstract void setparameters(Object[] obj);
      public abstract string getresponse(string sGXDynURL);
      public abstract void componentbind(Object[] obj);
      public abstract void componentrestorestate(string sPPrefix, string sPSFPrefix);
      public abstract void componentprepare(Object[] obj);
      public abstract void componentprocess(string sPPrefix, string sPSFPrefix, string sCompEvt);
      public abstract void componentstart();
      public abstract void componentdraw();
      public abstract string getstring(string sGXControl);
      public abstract void componentjscripts();
      public abstract void componentthemes();

      GxContext Context
      {
         get { return (GxContext)context; }
      }

      public bool IsReusable
      {
         get { return false; }
      }

      public void ProcessRequest(HttpContext httpContext)
      {
         Context.HttpContext = httpContext;
         urlCreated = true;
         try
         {
            webExecute();
         }
         finally
         {
            context.CloseConnections();   // what a failed request left uncommitted is rolled back
         }
      }

      /// <summary>True when the component answers its own address rather than being drawn in a page.</summary>
      protected bool IsUrlCreated()
      {
         return urlCreated;
      }

      protected string GetNextPar()
      {
         return (parms ?? (parms = new WebParms(context))).Next();
      }

      /// <summary>A posted form value; "" when absent.</summary>
      protected string cgiGet(string name)
      {
         HttpRequest request = context.HttpContext == null ? null : context.HttpContext.Request;
         return request == null ? "" : request.Form[name] ?? "";
      }

      protected object getParm(Object[] obj, int index)
      {
         return index < obj.Length ? obj[index] : null;
      }

      string AjaxKey()
      {
         GxWebSession session = new GxWebSession(context);
         string key = session.Get(AjaxKeyName);
         if (key.Length == 0)
         {
            key = Crypto.GetEncryptionKey();
            session.Set(AjaxKeyName, key);
         }
         return key;
      }

      /// <summary>The parameter decrypted with the session's ajax key; as it is when it was not encrypted with it.</summary>
      protected string DecryptAjaxCall(string parm, string level)
      {
         string plain;
         try { plain = Crypto.Decrypt64(parm, AjaxKey()); }
         catch (ArgumentException) { plain = ""; }   // Mono's AES: a length that is no whole number of blocks
         ajaxCallDecrypted = plain.Length > 0;
         return ajaxCallDecrypted ? plain : parm;
      }

      /// <summary>An ajax call is valid only when its mode came encrypted with the session's ajax key.</summary>
      protected bool IsValidAjaxCall(bool insideAjaxCall)
      {
         return !insideAjaxCall || ajaxCallDecrypted;
      }

      protected void SendAjaxEncryptionKey()
      {
         GxWebStd.gx_hidden_field(context, AjaxKeyName, AjaxKey());
      }

      /// <summary>A call of one of the component's methods: the next parameters are its arguments, its result the JSON answer.</summary>
      protected void setAjaxCallMode()
      {
         ajaxCallMode = true;
         Context.AjaxRequest = true;
      }

      /// <summary>A browser event or a component drawn for the browser: answered with the JSON of context.getJSONResponse.</summary>
      protected void setAjaxEventMode()
      {
         Context.AjaxRequest = true;
      }

      protected bool isAjaxCallMode()
      {
         return ajaxCallMode;
      }

      protected void dyncall(string method)
      {
         MethodInfo m = GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.IgnoreCase);
         if (m == null)
            throw new HttpException(404, GetType().Name + " has no method " + method);
         ParameterInfo[] pars = m.GetParameters();
         object[] args = new object[pars.Length];
         for (int i = 0; i < pars.Length; i++)
         {
            Type t = pars[i].ParameterType.IsByRef ? pars[i].ParameterType.GetElementType() : pars[i].ParameterType;
            string value = GetNextPar();
            args[i] = t == typeof(string) ? value : Convert.ChangeType(NumberUtil.Val(value, "."), t, CultureInfo.InvariantCulture);
         }
         object result = m.Invoke(this, args);
         context.GX_webresponse.AddString(GxSerializer.ToJson(m.ReturnType == typeof(void) ? (object)args : result));
      }

      protected void enableOutput()
      {
         Context.OutputEnabled = true;
      }

      protected void disableOutput()
      {
         Context.OutputEnabled = false;
      }

      /// <summary>The output goes straight into the ASP.NET response, which the server sends when the request ends.</summary>
      protected void flushBuffer()
      {
      }

      protected bool GetJustCreated()
      {
         return justCreated;
      }

      protected void setjustcreated()
      {
         justCreated = true;
      }

      /// <summary>Links to the application's objects are relative to the page, as given.</summary>
      protected string formatLink(string link)
      {
         return link;
      }

      protected string UrlEncode(string s)
      {
         return GXUtil.UrlEncode(s);
      }

      protected void AddComponentObject(string prefix, string name)
      {
         context.httpAjaxContext.ComponentObjects[prefix] = name;
      }

      protected void AddThemeStyleSheetFile(string kbPrefix, string file, string query)
      {
         if (Context.FirstUse(file))
            context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(kbPrefix + file + query) + "\"/>");
      }

      /// <summary>The page's components (prefix and object), for the browser, in a hidden field.</summary>
      protected void SendComponentObjects()
      {
         GxWebStd.gx_hidden_field(context, "GX_CMP_OBJS", HttpAjaxContext.Obj(HttpAjaxContext.AsJson(context.httpAjaxContext.ComponentObjects, GxSerializer.ToJson)));
      }

      /// <summary>Outside an ajax answer the server gives the browser no commands: a redirect is the response's own.</summary>
      protected void SendServerCommands()
      {
      }

      /// <summary>The data types kept in hidden fields (ajax_rsp_assign_hidden_sdt), as XML.</summary>
      protected void SendState()
      {
         foreach (var hidden in context.httpAjaxContext.Hiddens)
            GxWebStd.gx_hidden_field(context, hidden.Key, HttpAjaxContext.HiddenText(hidden.Value));
      }

      /// <summary>Reads back a data type that SendState wrote.</summary>
      protected void ajax_req_read_hidden_sdt(string text, object sdt)
      {
         if (!string.IsNullOrEmpty(text))
            ((GxUserType)sdt).FromXml(text, "");
      }

      /// <summary>The code adds no messages to a component's list, so there is nothing to hand to the page.</summary>
      protected void SaveComponentMsgList(string prefix)
      {
      }
   }
}

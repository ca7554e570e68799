// Stand-in for the runtime's ajax answer, written from its callers. While a request is an
// ajax one, the values, properties and hidden fields that the code assigns, the components it draws
// and a redirect are kept and written as one JSON answer (getJSONResponse).
using System;
using System.Collections.Generic;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public class HttpAjaxContext
   {
      readonly GxContext context;
      readonly Dictionary<string, Dictionary<string, object>> values = new Dictionary<string, Dictionary<string, object>>();
      readonly Dictionary<string, string> props = new Dictionary<string, string>();
      readonly Dictionary<string, object> hiddens = new Dictionary<string, object>();
      readonly Dictionary<string, string> components = new Dictionary<string, string>();
      readonly Stack<KeyValuePair<string, StringBuilder>> drawing = new Stack<KeyValuePair<string, StringBuilder>>();
      string redirect;

      internal HttpAjaxContext(GxContext context)
      {
         this.context = context;
      }

      /// <summary>A variable's value, by the component (its prefix) that holds it.</summary>
      public void ajax_rsp_assign_attri(string cmpContext, bool sendAjax, string name, string value)
      {
         ajax_rsp_assign_sdt_attri(cmpContext, sendAjax, name, value);
      }

      public void ajax_rsp_assign_sdt_attri(string cmpContext, bool sendAjax, string name, object value)
      {
         if (!context.AjaxRequest) return;
         if (!values.ContainsKey(cmpContext)) values[cmpContext] = new Dictionary<string, object>();
         values[cmpContext][name] = value;
      }

      public void ajax_rsp_assign_prop(string cmpContext, bool sendAjax, string control, string property, string value)
      {
         if (context.AjaxRequest) props[control + "." + property] = value;
      }

      /// <summary>A data type kept in a hidden field of the page: written by the page's state (GXWebComponent.SendState).</summary>
      public void ajax_rsp_assign_hidden_sdt(string name, object value)
      {
         hiddens[name] = value;
      }

      internal IDictionary<string, object> Hiddens { get { return hiddens; } }

      /// <summary>The components on the page: prefix and object name (GXWebComponent.AddComponentObject).</summary>
      internal readonly Dictionary<string, string> ComponentObjects = new Dictionary<string, string>();

      /// <summary>The component's output from here to ajax_rspEndCmp goes into the answer.</summary>
      public void ajax_rspStartCmp(string prefix)
      {
         drawing.Push(new KeyValuePair<string, StringBuilder>(prefix, new StringBuilder()));
      }

      public void ajax_rspEndCmp()
      {
         KeyValuePair<string, StringBuilder> cmp = drawing.Pop();
         components[cmp.Key] = cmp.Value.ToString();
      }

      internal bool Capture(string text)
      {
         if (drawing.Count == 0) return false;
         drawing.Peek().Value.Append(text);
         return true;
      }

      internal void Redirect(string url)
      {
         redirect = url;
      }

      /// <summary>A hidden field's text: a data type as its XML, anything else as it is.</summary>
      internal static string HiddenText(object value)
      {
         GxUserType sdt = value as GxUserType;
         return sdt != null ? sdt.ToXml() : Convert.ToString(value);
      }

      static string Json(object value)
      {
         return value is GxUserType || value is IGxCollection ? GxSerializer.ToJson(value) : GxSerializer.ToJson(Convert.ToString(value));
      }

      /// <summary>A JSON object of names and values that are JSON already.</summary>
      internal static string Obj(IEnumerable<KeyValuePair<string, string>> items)
      {
         StringBuilder sb = new StringBuilder("{");
         foreach (KeyValuePair<string, string> item in items)
            sb.Append(sb.Length > 1 ? "," : "").Append(GxSerializer.ToJson(item.Key)).Append(':').Append(item.Value);
         return sb.Append('}').ToString();
      }

      internal static IEnumerable<KeyValuePair<string, string>> AsJson<T>(Dictionary<string, T> items, Func<T, string> json)
      {
         foreach (KeyValuePair<string, T> item in items)
            yield return new KeyValuePair<string, string>(item.Key, json(item.Value));
      }

      internal string ToJson()
      {
         List<KeyValuePair<string, string>> answer = new List<KeyValuePair<string, string>>();
         answer.Add(new KeyValuePair<string, string>("gxValues", Obj(AsJson(values, cmp => Obj(AsJson(cmp, Json))))));
         answer.Add(new KeyValuePair<string, string>("gxProps", Obj(AsJson(props, Json))));
         answer.Add(new KeyValuePair<string, string>("gxHiddens", Obj(AsJson(hiddens, v => GxSerializer.ToJson(HiddenText(v))))));
         answer.Add(new KeyValuePair<string, string>("gxComponents", Obj(AsJson(components, Json))));
         if (redirect != null)
            answer.Add(new KeyValuePair<string, string>("gxRedirect", GxSerializer.ToJson(redirect)));
         return Obj(answer);
      }
   }
}

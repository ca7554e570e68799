// Stand-in for the outside thread-context object that the code reaches through SdtThreadContext:
// a key/value store of the current thread (hasdata, getdata, setdata), written from its callers.
// In the web host a request is the unit of work, so there the store lives as long as the request.
using System;
using System.Collections.Generic;
using GeneXus.Application;

namespace com.jalnora.gxportal
{
   public class SdtThreadContext
   {
      [ThreadStatic]
      static Dictionary<string, object> data;

      public SdtThreadContext( IGxContext context )
      {
      }

      static Dictionary<string, object> Data
      {
         get
         {
            System.Web.HttpContext request = System.Web.HttpContext.Current;
            if (request == null)
               return data ?? (data = new Dictionary<string, object>());
            Dictionary<string, object> items = request.Items["SdtThreadContext"] as Dictionary<string, object>;
            if (items == null)
               request.Items["SdtThreadContext"] = items = new Dictionary<string, object>();
            return items;
         }
      }

      public bool hasdata( string key )
      {
         return Data.ContainsKey(key);
      }

      /// <summary>The value stored under the key, as text; empty when there is none.</summary>
      public string getdata( string key )
      {
         object value;
         return Data.TryGetValue(key, out value) && value != null ? Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture) : "";
      }

      public void setdata( string key, object value )
      {
         Data[key] = value;
      }
   }
}

// Stand-in for the runtime's execution context, written from its callers.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      IGxDataStore GetDataStore(string name);
      void SetTheme(string theme);
      void CloseConnections();
      void CommitDataStores(string callerName);
      void CommitDataStores(string callerName, IDataStoreProvider provider);
      string GetMessage(string id);
      string GetMessage(string id, string language);
      string GetLanguageProperty(string property);
      short Gx_err { get; set; }
      LocalUtil localUtil { get; }
      IGxContext UtlClone();
   }

   public partial class GxContext : IGxContext
   {
      readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>(StringComparer.OrdinalIgnoreCase);

      public GxContext()
      {
         localUtil = new LocalUtil();
      }

      public short Gx_err { get; set; }
      public LocalUtil localUtil { get; private set; }
      public string Theme { get; private set; }

      /// <summary>A context of its own that shares this one's data stores.</summary>
      public IGxContext UtlClone()
      {
         GxContext clone = new GxContext();
         clone.Theme = Theme;
         foreach (IGxDataStore store in dataStores.Values)
            clone.AddDataStore(store);
         return clone;
      }

      internal void AddDataStore(IGxDataStore store)
      {
         if (!dataStores.ContainsKey(store.Name))
            dataStores[store.Name] = store;
      }

      public IGxDataStore GetDataStore(string name)
      {
         IGxDataStore store;
         if (!dataStores.TryGetValue(name, out store))
         {
            DataStoreUtil.LoadDataStores(this);
            store = dataStores[name];
         }
         return store;
      }

      public void SetTheme(string theme)
      {
         Theme = theme;
      }

      public void CloseConnections()
      {
         foreach (IGxDataStore store in dataStores.Values)
            store.Close();
      }

      public void CommitDataStores(string callerName)
      {
         foreach (IGxDataStore store in dataStores.Values)
            store.Commit();
      }

      public void CommitDataStores(string callerName, IDataStoreProvider provider)
      {
         CommitDataStores(callerName);
      }


      /// <summary>The texts are the message ids themselves (one language).</summary>
      public string GetMessage(string id)
      {
         // The GeneXus runtime looks up the message text for the current language, but this stub
         // returns the id, so Gx_emsg gets the literal "GXM_noupdate".
         return id;
      }

      public string GetMessage(string id, string language)
      {
         return id;
      }

      static readonly Dictionary<string, string> languageProperties = new Dictionary<string, string>
      {
         {"date_fmt", "MDY"}, {"time_fmt", "24"}, {"decimal_point", "."}, {"thousand_sep", ","}, {"culture", "en-US"}, {"code", "eng"}
      };

      public string GetLanguageProperty(string property)
      {
         string value;
         return languageProperties.TryGetValue(property, out value) ? value : "";
      }
   }
}

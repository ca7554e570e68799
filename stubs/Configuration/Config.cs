// Stand-in for the runtime's configuration reader, written from its callers.
using System;
using System.Configuration;
using System.IO;

namespace GeneXus.Configuration
{
   public static class Config
   {
      /// <summary>The configuration file read, relative to the program's folder; empty: the program's own.</summary>
      public static string ConfigFileName { get; set; }

      /// <summary>The app setting of that name; false (and "") when there is none.</summary>
      public static bool GetValueOf(string name, out string value)
      {
         value = null;
         string file = string.IsNullOrEmpty(ConfigFileName) ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName);
         if (file != null && File.Exists(file))
         {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = file };
            KeyValueConfigurationElement e = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings[name];
            if (e != null) value = e.Value;
         }
         else
            value = ConfigurationManager.AppSettings[name];
         if (value == null)
         {
            value = "";
            return false;
         }
         return true;
      }
   }
}

using System.Collections.Generic;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// The portal data of each web site kept in memory for the whole program, as pnwapiportalcache
   /// gets (mode 1) and adds (mode 2) it.
   /// </summary>
   public static class GXportalCache
   {
      static readonly Dictionary<int, object> portals = new Dictionary<int, object>();

      /// <summary>The site's cached portal data, or null when none was added.</summary>
      public static object getPortal(int webSiteId)
      {
         lock (portals)
         {
            object portal;
            return portals.TryGetValue(webSiteId, out portal) ? portal : null;
         }
      }

      public static void addPortal(int webSiteId, object portal)
      {
         lock (portals)
            portals[webSiteId] = portal;
      }
   }
}

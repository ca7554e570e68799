using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   /// <summary>
   /// Holds a long, an int, a string and a short as one GeneXus user type. The constructors set
   /// nothing, so the numbers start at zero and the string starts empty.
   /// </summary>
   public class SdtGXPPortalCacheSDT : GxUserType
   {
      public SdtGXPPortalCacheSDT( )
      {
      }

      public SdtGXPPortalCacheSDT( IGxContext context ) : base( context )
      {
      }

      public long gxTpr_Caappid { get; set; }
      public int gxTpr_Gamrepid { get; set; }
      public string gxTpr_Nmwebsitegenlog { get; set; } = "";
      public short gxTpr_Nmwebsitelictype { get; set; }
   }
}

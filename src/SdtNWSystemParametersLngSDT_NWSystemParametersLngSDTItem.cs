/*
 * Holds a string, an int, a second string and a short as one GeneXus user type. The strings start
 * empty, the numbers at zero, and the constructors assign nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem : GxUserType
   {
      public SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem( )
      {
      }

      public SdtNWSystemParametersLngSDT_NWSystemParametersLngSDTItem( IGxContext context ) : base( context )
      {
      }

      public string gxTpr_Nwlngid { get; set; } = "";
      public int gxTpr_Nwparmid { get; set; }
      public string gxTpr_Nwparmlngactivate { get; set; } = "";
      public short gxTpr_Nwparmlngdefault { get; set; }
   }
}

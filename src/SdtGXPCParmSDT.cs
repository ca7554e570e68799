/*
 * Bundles nine values (one short, five ints, one long and two strings) into one GeneXus user type.
 * The constructors assign nothing, so the strings start empty rather than null and every number
 * starts at zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGXPCParmSDT : GxUserType
   {
      public SdtGXPCParmSDT( )
      {
      }

      public SdtGXPCParmSDT( IGxContext context ) : base( context )
      {
      }

      public short gxTpr_Callerid { get; set; }
      public int gxTpr_Gamrepid { get; set; }
      public string gxTpr_Keyuniqueinpage { get; set; } = "";
      public int gxTpr_Nmpagidframe { get; set; }
      public int gxTpr_Nmpagidloc { get; set; }
      public int gxTpr_Nmpagidtpl { get; set; }
      public string gxTpr_Nmpagtype { get; set; } = "";
      public long gxTpr_Nmsectdspinstid { get; set; }
      public int gxTpr_Nmsectid { get; set; }
   }
}

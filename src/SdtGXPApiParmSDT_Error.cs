/*
 * Holds two short values and a string as one GeneXus user type; the string starts empty rather
 * than null and both numbers start at zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGXPApiParmSDT_Error : GxUserType
   {
      public SdtGXPApiParmSDT_Error( )
      {
      }

      public SdtGXPApiParmSDT_Error( IGxContext context ) : base( context )
      {
      }

      public short gxTpr_Nwerror { get; set; }
      public short gxTpr_Nwerrorid { get; set; }
      public string gxTpr_Nwerrormodule { get; set; } = "";
   }
}

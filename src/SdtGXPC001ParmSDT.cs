/*
 * Holds two int values as one GeneXus user type; both start at zero, and neither constructor sets
 * them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGXPC001ParmSDT : GxUserType
   {
      public SdtGXPC001ParmSDT( )
      {
      }

      public SdtGXPC001ParmSDT( IGxContext context ) : base( context )
      {
      }

      public int gxTpr_Nmsectid { get; set; }
      public int gxTpr_Nwloginid { get; set; }
   }
}

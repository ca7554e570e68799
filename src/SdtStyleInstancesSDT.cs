/*
 * Holds one long value as a GeneXus user type; it starts at zero, and the constructors assign
 * nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtStyleInstancesSDT : GxUserType
   {
      public SdtStyleInstancesSDT( )
      {
      }

      public SdtStyleInstancesSDT( IGxContext context ) : base( context )
      {
      }

      public long gxTpr_Nmpaginstid { get; set; }
   }
}

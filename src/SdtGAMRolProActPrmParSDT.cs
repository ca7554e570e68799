/*
 * Holds two shorts and one long with no logic; initialize is empty, so every property starts at 0
 * whichever constructor is used.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMRolProActPrmParSDT : GxUserType
   {
      public SdtGAMRolProActPrmParSDT( )
      {
         initialize( );
      }

      public SdtGAMRolProActPrmParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public short gxTpr_Applychildren { get; set; }
      public short gxTpr_Forseapplychildren { get; set; }
      public long gxTpr_Childactid { get; set; }

      private void initialize( )
      {
      }
   }
}

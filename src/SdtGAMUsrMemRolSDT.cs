/*
 * Pairs an int Gamrepid with a long Gamusrmemrolusrid and an int Gamusrmemrolrolid; initialize is
 * empty, so all three start at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrMemRolSDT : GxUserType
   {
      public SdtGAMUsrMemRolSDT( )
      {
         initialize( );
      }

      public SdtGAMUsrMemRolSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public long gxTpr_Gamusrmemrolusrid { get; set; }
      public int gxTpr_Gamusrmemrolrolid { get; set; }

      private void initialize( )
      {
      }
   }
}

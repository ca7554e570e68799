/*
 * A GeneXus user type pairing two int ids, gxTpr_Gamprorolproid and gxTpr_Gamprorolrolid, with a
 * third int, gxTpr_Gamrepid; all three start at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProRolSDT : GxUserType
   {
      public SdtGAMProRolSDT( )
      {
         initialize( );
      }

      public SdtGAMProRolSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public int gxTpr_Gamprorolproid { get; set; }
      public int gxTpr_Gamprorolrolid { get; set; }

      private void initialize( )
      {
      }
   }
}

/*
 * Carries just an int Gamrepid and a long Gamusrid; initialize is empty, so both start at 0 until
 * a caller sets them.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrBlockedParmsSDT : GxUserType
   {
      public SdtGAMUsrBlockedParmsSDT( )
      {
         initialize( );
      }

      public SdtGAMUsrBlockedParmsSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamrepid { get; set; }
      public long gxTpr_Gamusrid { get; set; }

      private void initialize( )
      {
      }
   }
}

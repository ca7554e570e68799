/*
 * A GeneXus user type with one long, gxTpr_Gampromnuoptporid, which starts at 0; initialize is
 * empty, and the type has no other logic.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProMnuOptParSDT : GxUserType
   {
      public SdtGAMProMnuOptParSDT( )
      {
         initialize( );
      }

      public SdtGAMProMnuOptParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public long gxTpr_Gampromnuoptporid { get; set; }

      private void initialize( )
      {
      }
   }
}

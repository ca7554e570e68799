/*
 * A GeneXus user type holding a single long, gxTpr_Gamproporid, which starts at 0; its initialize
 * method does nothing.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProActParSDT : GxUserType
   {
      public SdtGAMProActParSDT( )
      {
         initialize( );
      }

      public SdtGAMProActParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public long gxTpr_Gamproporid { get; set; }

      private void initialize( )
      {
      }
   }
}

/*
 * A GeneXus user type with a single long, gxTpr_Gamproporid, which starts at 0; its initialize
 * method is empty. It has the same single property as SdtGAMProActParSDT but is a separate type.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProParSDT : GxUserType
   {
      public SdtGAMProParSDT( )
      {
         initialize( );
      }

      public SdtGAMProParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public long gxTpr_Gamproporid { get; set; }

      private void initialize( )
      {
      }
   }
}

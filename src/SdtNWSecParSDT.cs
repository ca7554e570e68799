/*
 * Pairs a nested SdtGAMSecParSDT and a nested SdtGAMErrSDT with two strings. Both constructors
 * call initialize, which builds both nested objects with this instance's context, so neither is
 * null on a new instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtNWSecParSDT : GxUserType
   {
      public SdtNWSecParSDT( )
      {
         initialize( );
      }

      public SdtNWSecParSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public SdtGAMSecParSDT gxTpr_Gamsec { get; set; }
      public SdtGAMErrSDT gxTpr_Nwerror { get; set; }
      public string gxTpr_Nwlink { get; set; } = "";
      public string gxTpr_Nwmode { get; set; } = "";

      private void initialize( )
      {
         gxTpr_Gamsec = new SdtGAMSecParSDT( context);
         gxTpr_Nwerror = new SdtGAMErrSDT( context);
      }
   }
}

/*
 * A GeneXus user type for an error, with a short, an int and a description string; SdtGAMApiParSDT
 * holds one as gxTpr_Gamerror.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMErrSDT : GxUserType
   {
      public SdtGAMErrSDT( )
      {
         initialize( );
      }

      public SdtGAMErrSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public short gxTpr_Gamerr { get; set; }
      public int gxTpr_Gamerrid { get; set; }
      public string gxTpr_Gamerrdsc { get; set; }

      /// <summary>
      /// Only the string needs a start value, because the numbers already default to 0.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamerrdsc = "";
      }
   }
}

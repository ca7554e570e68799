/*
 * Holds one short, one int and two strings with no logic; initialize sets only the two strings, to
 * "", so the numeric values start at 0. Each owner builds it with its own context inside its
 * initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   // The web-service session that SdtGAMApiParSDT and SdtGAMSecParSDT both carry as gxTpr_Gamsecwssession.
   public class SdtGAMSecWSSessionSDT : GxUserType
   {
      public SdtGAMSecWSSessionSDT( )
      {
         initialize( );
      }

      public SdtGAMSecWSSessionSDT( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public short gxTpr_Gamwsextlogin { get; set; }
      public int gxTpr_Gamwsrepid { get; set; }
      public string gxTpr_Gamwsusrid { get; set; }
      public string gxTpr_Gamwschallenge { get; set; }

      private void initialize( )
      {
         gxTpr_Gamwsusrid = "";
         gxTpr_Gamwschallenge = "";
      }
   }
}

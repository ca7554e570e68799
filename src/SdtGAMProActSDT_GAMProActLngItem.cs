/*
 * A GeneXus user type used as an item of gxTpr_Gamproactlng in SdtGAMProActSDT, holding two
 * strings, gxTpr_Gamproactlngid and gxTpr_Gamproactdsc.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProActSDT_GAMProActLngItem : GxUserType
   {
      public SdtGAMProActSDT_GAMProActLngItem( )
      {
         initialize( );
      }

      public SdtGAMProActSDT_GAMProActLngItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gamproactlngid { get; set; }
      public string gxTpr_Gamproactdsc { get; set; }

      /// <summary>
      /// Both strings start empty, so a newly built item holds no null values.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamproactlngid = "";
         gxTpr_Gamproactdsc = "";
      }
   }
}

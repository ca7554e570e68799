/*
 * A GeneXus user type used as an item of gxTpr_Gampromnuoptlng in SdtGAMProMnuOptSDT, holding
 * three strings: gxTpr_Gampromnuoptlngid, gxTpr_Gampromnuoptname and gxTpr_Gampromnuoptdsc.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProMnuOptSDT_GAMProMnuOptLngItem : GxUserType
   {
      public SdtGAMProMnuOptSDT_GAMProMnuOptLngItem( )
      {
         initialize( );
      }

      public SdtGAMProMnuOptSDT_GAMProMnuOptLngItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gampromnuoptlngid { get; set; }
      public string gxTpr_Gampromnuoptname { get; set; }
      public string gxTpr_Gampromnuoptdsc { get; set; }

      /// <summary>
      /// All three strings start empty rather than null, whichever constructor runs.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gampromnuoptlngid = "";
         gxTpr_Gampromnuoptname = "";
         gxTpr_Gampromnuoptdsc = "";
      }
   }
}

/*
 * A GeneXus user type used as an item of gxTpr_Gampromnuoptpor in SdtGAMProMnuOptSDT, holding a
 * long gxTpr_Gampromnuoptporid and five strings, from gxTpr_Gampromnuoptimgdef to
 * gxTpr_Gampromnuoptimgobs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProMnuOptSDT_GAMProMnuOptPorItem : GxUserType
   {
      public SdtGAMProMnuOptSDT_GAMProMnuOptPorItem( )
      {
         initialize( );
      }

      public SdtGAMProMnuOptSDT_GAMProMnuOptPorItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      /// <summary>
      /// This is the only numeric property in the type.
      /// </summary>
      public long gxTpr_Gampromnuoptporid { get; set; }
      public string gxTpr_Gampromnuoptimgdef { get; set; }
      public string gxTpr_Gampromnuoptimgsel { get; set; }
      public string gxTpr_Gampromnuoptimgmou { get; set; }
      public string gxTpr_Gampromnuoptimgbul { get; set; }
      public string gxTpr_Gampromnuoptimgobs { get; set; }

      /// <summary>
      /// Sets each of the five strings to empty, while the long id stays 0 until a caller assigns
      /// it.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gampromnuoptimgdef = "";
         gxTpr_Gampromnuoptimgsel = "";
         gxTpr_Gampromnuoptimgmou = "";
         gxTpr_Gampromnuoptimgbul = "";
         gxTpr_Gampromnuoptimgobs = "";
      }
   }
}

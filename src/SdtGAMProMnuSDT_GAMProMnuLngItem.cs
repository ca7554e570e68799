/*
 * A GeneXus user type used as an item of gxTpr_Gampromnulng in SdtGAMProMnuSDT, holding three
 * strings: gxTpr_Gampromnulngid, gxTpr_Gampromnuname and gxTpr_Gampromnudsc.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProMnuSDT_GAMProMnuLngItem : GxUserType
   {
      public SdtGAMProMnuSDT_GAMProMnuLngItem( )
      {
         initialize( );
      }

      public SdtGAMProMnuSDT_GAMProMnuLngItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gampromnulngid { get; set; }
      public string gxTpr_Gampromnuname { get; set; }
      public string gxTpr_Gampromnudsc { get; set; }

      /// <summary>
      /// Each string starts empty, so a new item carries no null values.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gampromnulngid = "";
         gxTpr_Gampromnuname = "";
         gxTpr_Gampromnudsc = "";
      }
   }
}

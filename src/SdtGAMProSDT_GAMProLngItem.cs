/*
 * A GeneXus user type used as an item of gxTpr_Gamprolng in SdtGAMProSDT, holding four strings,
 * from gxTpr_Gamprolngid to gxTpr_Gamprocoprddsc.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProSDT_GAMProLngItem : GxUserType
   {
      public SdtGAMProSDT_GAMProLngItem( )
      {
         initialize( );
      }

      public SdtGAMProSDT_GAMProLngItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gamprolngid { get; set; }
      public string gxTpr_Gamproname { get; set; }
      public string gxTpr_Gamprodsc { get; set; }
      public string gxTpr_Gamprocoprddsc { get; set; }

      /// <summary>
      /// Each of the four strings starts empty, so a fresh item holds no nulls until a caller sets
      /// one.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamprolngid = "";
         gxTpr_Gamproname = "";
         gxTpr_Gamprodsc = "";
         gxTpr_Gamprocoprddsc = "";
      }
   }
}

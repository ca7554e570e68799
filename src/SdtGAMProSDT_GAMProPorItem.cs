/*
 * A GeneXus user type used as an item of gxTpr_Gampropor in SdtGAMProSDT, holding two long ids and
 * five strings, from gxTpr_Gamproimgdef to gxTpr_Gamproimgobs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProSDT_GAMProPorItem : GxUserType
   {
      public SdtGAMProSDT_GAMProPorItem( )
      {
         initialize( );
      }

      public SdtGAMProSDT_GAMProPorItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public long gxTpr_Gamproporid { get; set; }
      public long gxTpr_Gamproctlgid { get; set; }
      public string gxTpr_Gamproimgdef { get; set; }
      public string gxTpr_Gamproimgsel { get; set; }
      public string gxTpr_Gamproimgmou { get; set; }
      public string gxTpr_Gamproimgbul { get; set; }
      public string gxTpr_Gamproimgobs { get; set; }

      /// <summary>
      /// Only the five strings get start values, all empty, while both long ids stay 0 until a
      /// caller assigns them.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamproimgdef = "";
         gxTpr_Gamproimgsel = "";
         gxTpr_Gamproimgmou = "";
         gxTpr_Gamproimgbul = "";
         gxTpr_Gamproimgobs = "";
      }
   }
}

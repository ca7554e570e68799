/*
 * A GeneXus user type used as an item of gxTpr_Gamproenvlng in SdtGAMProEnvSDT, holding two
 * strings, gxTpr_Gamproenvlngid and gxTpr_Gamproenvname.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProEnvSDT_GAMProEnvLngItem : GxUserType
   {
      public SdtGAMProEnvSDT_GAMProEnvLngItem( )
      {
         initialize( );
      }

      public SdtGAMProEnvSDT_GAMProEnvLngItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gamproenvlngid { get; set; }
      public string gxTpr_Gamproenvname { get; set; }

      /// <summary>
      /// Both strings start empty, so a newly added item holds no null values.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamproenvlngid = "";
         gxTpr_Gamproenvname = "";
      }
   }
}

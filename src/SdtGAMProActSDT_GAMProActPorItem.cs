/*
 * A GeneXus user type used as an item of gxTpr_Gamproactpor in SdtGAMProActSDT, holding two long
 * ids that start at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMProActSDT_GAMProActPorItem : GxUserType
   {
      public SdtGAMProActSDT_GAMProActPorItem( )
      {
         initialize( );
      }

      public SdtGAMProActSDT_GAMProActPorItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public long gxTpr_Gamproporid { get; set; }
      public long gxTpr_Gamproactctlgid { get; set; }

      /// <summary>
      /// There is nothing to set here, because both properties are numbers.
      /// </summary>
      private void initialize( )
      {
      }
   }
}

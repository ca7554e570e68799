/*
 * Is the item type for the Gamrollng list of SdtGAMRolSDT and holds two strings, which initialize
 * sets to "" so neither is null until a caller assigns one.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMRolSDT_GAMRolLngItem : GxUserType
   {
      public SdtGAMRolSDT_GAMRolLngItem( )
      {
         initialize( );
      }

      public SdtGAMRolSDT_GAMRolLngItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gamrollngid { get; set; }
      public string gxTpr_Gamroldsc { get; set; }

      private void initialize( )
      {
         gxTpr_Gamrollngid = "";
         gxTpr_Gamroldsc = "";
      }
   }
}

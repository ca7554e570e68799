/*
 * Is the item type for the Gamusrsesatt list of SdtGAMUsrSesSDT, pairing a string that initialize
 * sets to "" with a short that starts at 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrSesSDT_GAMUsrSesAttItem : GxUserType
   {
      public SdtGAMUsrSesSDT_GAMUsrSesAttItem( )
      {
         initialize( );
      }

      public SdtGAMUsrSesSDT_GAMUsrSesAttItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gamusrsesattusrlog { get; set; }
      public short gxTpr_Gamusrsesattqtylog { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrsesattusrlog = "";
      }
   }
}

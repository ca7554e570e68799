/*
 * Is the item type for the Gamusrattmv list of SdtGAMUsrAttSDT, pairing an int that starts at 0
 * with a string that initialize sets to "".
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrAttSDT_GAMUsrAttMVItem : GxUserType
   {
      public SdtGAMUsrAttSDT_GAMUsrAttMVItem( )
      {
         initialize( );
      }

      public SdtGAMUsrAttSDT_GAMUsrAttMVItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public int gxTpr_Gamusrattmvid { get; set; }
      public string gxTpr_Gamusrattmvval { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrattmvval = "";
      }
   }
}

/*
 * A GeneXus user type used as an item of gxTpr_Gamrepprop in SdtGAMRetRepDataSDT, holding two
 * strings, gxTpr_Gamreppropid and gxTpr_Gamreppropval.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMRetRepDataSDT_GAMRepPropItem : GxUserType
   {
      public SdtGAMRetRepDataSDT_GAMRepPropItem( )
      {
         initialize( );
      }

      public SdtGAMRetRepDataSDT_GAMRepPropItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public string gxTpr_Gamreppropid { get; set; }
      public string gxTpr_Gamreppropval { get; set; }

      /// <summary>
      /// Both strings start empty rather than null.
      /// </summary>
      private void initialize( )
      {
         gxTpr_Gamreppropid = "";
         gxTpr_Gamreppropval = "";
      }
   }
}

/*
 * Has the same three property types as SdtGAMUsrBlockedSDT_GAMUsrSesPrevFailedItem and is the item
 * type for the Gamusrsesprevsuc list of SdtGAMUsrBlockedSDT; a new item has a MinValue date, an
 * empty string and a 0 long.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace com.jalnora.gxportal
{
   public class SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem : GxUserType
   {
      public SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem( )
      {
         initialize( );
      }

      public SdtGAMUsrBlockedSDT_GAMUsrSesPrevSucItem( IGxContext context ) : base( context )
      {
         initialize( );
      }

      public DateTime gxTpr_Gamusrsesprevsucsesdate { get; set; }
      public long gxTpr_Gamusrsesprevsucsesid { get; set; }
      public string gxTpr_Gamusrsesprevsucsesipadd { get; set; }

      private void initialize( )
      {
         gxTpr_Gamusrsesprevsucsesdate = DateTime.MinValue;
         gxTpr_Gamusrsesprevsucsesipadd = "";
      }
   }
}
